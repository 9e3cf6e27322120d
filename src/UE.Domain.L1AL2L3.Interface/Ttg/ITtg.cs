/*
 * Declares the WCF service contract for trigger generation. Triggers are configured as a
 * collection, and connectors are switched on or off in groups. Single-connector state,
 * configuration and technology periods are read or written, each addressed by a unit id and a DCB
 * value. Only members marked OperationContract are service operations, so the last three members
 * cannot be called through a WCF channel.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Keysight.Uxm.Platform.Services.Instruments;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface.Faults;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    [System.ServiceModel.ServiceContract(SessionMode = System.ServiceModel.SessionMode.Allowed)]
    public interface ITtg
    {
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void Reset();

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void ResetUnitId(int UnitId);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void Configure(IEnumerable<Trigger> triggers);

        /// <summary>
        /// The defaults unitId = 0 and DCB = 1 are compiled into each caller that omits them. WCF
        /// does not carry default values in the contract, so a client proxy generated from service
        /// metadata has to pass both explicitly.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SwitchOn(
            IEnumerable<TrigConnector> connectors,
            int unitId = 0,
            int DCB = 1);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SwitchOff(
            IEnumerable<TrigConnector> connectors,
            int unitId = 0,
            int DCB = 1);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        bool GetState(TrigConnector connector, int unitId = 0, int DCB = 1);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        Trigger GetConfiguration(TrigConnector connector, int unitId = 0, int DCB = 1);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SetTriggerTechnologies(TrigConnector connector, int TechnologyPacketPeriod, int TechnologySamplePeriod, int unitId = 0, int DCB = 1);

        /// <summary>
        /// Unlike the other per-connector operations, this one gives unitId and DCB no defaults, so
        /// every caller must pass both.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        string GetTriggerTechnologies(TrigConnector connector, int unitId, int DCB);

        /// <summary>
        /// Without OperationContract, these two members and SetConnectorBlankingState are not
        /// exposed as service operations, so only code holding the implementation object directly
        /// can call them.
        /// </summary>
        void UnsubscribesToTriggerGenerated();
        void SubscribesToTriggerGenerated();

        void SetConnectorBlankingState(ConnectorId connector, bool v);
    }
}
