using System.ServiceModel;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface.Faults;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// WCF contract: a session is allowed but not required, so each call must carry everything it
    /// needs in its arguments. Only the three declared fault types reach clients as typed faults;
    /// any other exception arrives as a generic fault.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Allowed)]
    public interface IAGC
    {
        /// <summary>
        /// The contract puts no range on unit. Any check on which unit numbers are valid has to
        /// happen in the implementation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        [FaultContract(typeof(PlatformSvcFault))]
        void Reset(int unit);

        /// <summary>
        /// Takes the same int unit as Reset, with the same declared faults. Nothing in the contract
        /// orders this call relative to Reset or DeactivateSystem.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        [FaultContract(typeof(PlatformSvcFault))]
        void ActivateSystem(int unit);

        /// <summary>
        /// Counterpart of ActivateSystem for the same unit number. Its failures surface through the
        /// same three fault types.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        [FaultContract(typeof(PlatformSvcFault))]
        void DeactivateSystem(int unit);

        /// <summary>
        /// Enables the specified cell in the system
        /// </summary>
        /// <param name="cell">The cell to enable.</param>
        [OperationContract]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        [FaultContract(typeof(PlatformSvcFault))]
        void EnableCell(InputCellId cell);

        /// <summary>
        /// Disables the specified cell in the system
        /// </summary>
        /// <param name="cell">The cell to disable.</param>
        [OperationContract]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        [FaultContract(typeof(PlatformSvcFault))]
        void DisableCell(InputCellId cell);

        /// <summary>
        /// Gets the state of specified cell in the system.
        /// </summary>
        /// <param name="cell">The cell to query for enable/disable state.</param>
        /// <returns>true if the cell is enabled, otherwise false.</returns>
        [OperationContract]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        [FaultContract(typeof(PlatformSvcFault))]
        bool GetCellState(InputCellId cell);

        /// <summary>
        /// Enables the specified connector in the system.
        /// </summary>
        /// <param name="connector">The connector to enable.</param>
        [OperationContract]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        [FaultContract(typeof(PlatformSvcFault))]
        void EnableConnector(ConnectorId connector);

        /// <summary>
        /// Disables the specified connector in the system.
        /// </summary>
        /// <param name="connector">The connector to disable.</param>
        [OperationContract]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        [FaultContract(typeof(PlatformSvcFault))]
        void DisableConnector(ConnectorId connector);

        /// <summary>
        /// Configures System EIP Range.
        /// </summary>
        /// <param name="EIP">Range of EIP values to be configured.</param>
        [OperationContract]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        [FaultContract(typeof(PlatformSvcFault))]
        void ConfigureSystemEIPRange(int unit, Range EIP);

        /// <summary>
        /// Configures EIP Range by Cell.
        /// </summary>
        /// <param name="cell">The Cell Id.</param>
        /// <param name="EIP">Range of EIP values to be configured.</param>
        [OperationContract]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        [FaultContract(typeof(PlatformSvcFault))]
        void ConfigureEIPRangeByCell(InputCellId cell, Range EIP);

        /// <summary>
        /// Configures EIP Range by Connector.
        /// </summary>
        /// <param name="connector">The Cell connector.</param>
        /// <param name="EIP">Range of EIP values to be configured.</param>
        [OperationContract]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        [FaultContract(typeof(PlatformSvcFault))]
        void ConfigureEIPRangeByConnector(ConnectorId connector, Range EIP);
    }
}
