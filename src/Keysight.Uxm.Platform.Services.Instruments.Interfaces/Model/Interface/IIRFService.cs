/*
 * WCF service contracts for RF connector control (IRF), unit system time (ISync) and system-wide
 * signal listing and log rollup (ISystemControl). Each operation reports errors to clients as the
 * typed SOAP faults named in its FaultContract attributes. Operations without OperationContract
 * are not part of the service contract.
 */
using System.Collections.Generic; 
using System.ServiceModel; 
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface.Faults; 

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// SessionMode.Allowed lets IRF run over both sessionful and sessionless bindings.
    /// </summary>
    [ServiceContract(SessionMode=SessionMode.Allowed)]
    public interface IRF
    {
        [OperationContract]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        [FaultContract(typeof(PlatformSvcFault))]
        void Reset();

        /// <summary>
        /// Declares the same three board and platform faults as Reset, so clients can tell board
        /// errors from platform errors.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        [FaultContract(typeof(PlatformSvcFault))]
        double GetConnectorEIP(ConnectorId connector);

        [OperationContract]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        [FaultContract(typeof(PlatformSvcFault))]
        void DisableSpectralFlatness(ConnectorId connector); 

        [OperationContract]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        [FaultContract(typeof(PlatformSvcFault))]
        void EnableSpectralFlatness(ConnectorId connector);

        /// <summary>
        /// will set the Spectral Flatness with the parameters provided. 
        /// (This function is common between Rfsa and Rfsg.)
        /// </summary>
        /// <param name="connector">source or destination connector </param>
        /// <param name="frequency">the center of the frequency range</param>
        /// <param name="bw">span of the frequancy</param>
        /// <param name="step">the final flatness will be calulated per step</param>
        /// <param name="direction">tx or rx</param>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        void ApplySpectralFlatness(ConnectorId connector, double frequency, double bw, double step, Direction direction);

        /// <summary>
        /// From here on only PlatformSvcFault is declared, so no other fault type reaches clients
        /// as a typed fault from these operations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        void ApplySpectrumInversion(ConnectorId connector);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        void DeactivateSpectrumInversion(ConnectorId connector);

        /// <summary>
        /// Takes the same connector, frequency, span, step and direction inputs as
        /// ApplySpectralFlatness, and returns a double for each int key.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        Dictionary<int, double> GetSpectralFlatness(ConnectorId connector,
                                                    double freq,
                                                    double bw,
                                                    double freqStep,
                                                    Direction direction);

        /// <summary>
        /// Pairs with RestoreSignals by connector and direction.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        void DisableSignals(ConnectorId connector, Direction direction);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        void RestoreSignals(ConnectorId connector, Direction direction);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        bool IsConnectorEnabled(ConnectorId connector, Direction direction);

        /// <summary>
        /// Without OperationContract, this and UnsubscribeToConnectorStateChange are not exposed
        /// over WCF; they can only be called on the implementing object directly.
        /// </summary>
        void SubscribesToConnectorStateChange();

        void UnsubscribeToConnectorStateChange();
    }

    /// <summary>
    /// No SessionMode is set here, so the WCF default applies.
    /// </summary>
    [ServiceContract]
    public interface ISync
    {
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        double GetSystemTime(int UnitId);
    }

    [ServiceContract]
    public interface ISystemControl
    {
        /// <summary>
        /// WCF serializes the returned sequence as a collection, so clients receive a materialized
        /// list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        IEnumerable<SignalData> GetSignals();

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        void RollupLogs();
    }
}
