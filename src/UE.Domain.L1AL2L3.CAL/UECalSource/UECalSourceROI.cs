/*
 * Declares the WCF service contract for the calibration source board. Its first operations repeat
 * the analyzer contract's signatures for service state, sequence loading, trigger, start and stop,
 * status and connector mapping. It adds operations to choose and read back a SourceType and to
 * configure an ARB signal. Unlike the analyzer contract, it has no operation returning measured
 * data and no Abort. SessionMode.Allowed permits but does not require a session, and each
 * operation lists the same three typed faults.
 */
using System.ServiceModel;
using Keysight.Uxm.Platform.Services.Instruments;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface.Faults;


namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface {
    /// <summary>
    /// Defines the UE Calibration Source board service interface.
    /// </summary>
    [System.ServiceModel.ServiceContract(SessionMode = System.ServiceModel.SessionMode.Allowed)]
    public interface IUECalSource
    {

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SetServiceState(bool state);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        bool GetServiceState();

        /// <summary>
        /// ConfigureSequence carries a SequenceData object in the message, while ReadSequenceFile
        /// sends only a file name string, so the sequence content itself does not cross the channel
        /// in that second call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void ConfigureSequence(SequenceData sequence);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void ReadSequenceFile(string fileName);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void ConfigureTriggerSequence(ServiceTrigger trigger);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void StartSequence();

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void StopSequence();

        /// <summary>
        /// The last step number comes back through the out parameter in the same reply as the
        /// status.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        SequenceStatus GetExecutionStatus(out uint lastStep);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SetMapping(ConnectorId connector);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        ConnectorId GetMapping();

        /// <summary>
        /// SetSourceType and GetSourceType are separate operations on the same SourceType type, so
        /// a read-back costs a second round trip.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SetSourceType(SourceType type);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        SourceType GetSourceType();

        /// <summary>
        /// The SourceSequenceSignal argument is serialized into the request, so everything it holds
        /// is sent with this one call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void ConfigureARBSignal(SourceSequenceSignal signal);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void Reset();

    }
}
