/*
 * Declares the WCF service contract through which a client drives the calibration analyzer. The
 * client switches the service state and loads a sequence, either as a SequenceData object or by
 * file name. It then sets a trigger, starts and stops the sequence, polls its status, and fetches
 * IQ or power-meter results, either whole or bounded by a step range. SessionMode.Allowed lets a
 * binding that supports sessions keep one per client channel without requiring it. Every operation
 * declares the same three fault types. A service that throws FaultException of one of them reaches
 * the client as that typed fault, while any other exception arrives as an untyped fault.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Keysight.Uxm.Platform.Services.Instruments;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface.Faults;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface {
    /// <summary>
    /// Defines the UE Calibration Analyzer service interface.
    /// </summary>
    [System.ServiceModel.ServiceContract(SessionMode=System.ServiceModel.SessionMode.Allowed)]
    public interface IUECalAnalyzer {
        /// <summary>
        /// The Set and Get pairs for service state and mapping are separate operations, so reading
        /// a value back costs a second round trip.
        /// </summary>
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
        /// WCF carries the out parameter in the reply message alongside the returned
        /// SequenceStatus, so a single call yields both the status and the last step number.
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

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        IqCaptureData FetchIqData(uint timeout);

        /// <summary>
        /// The step bounds have the same uint type as the lastStep reported by GetExecutionStatus,
        /// and the result is limited to the range from initStep to lastStep.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        IqCaptureData FetchPartialIqData(uint initStep, uint lastStep, uint timeout);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SetAcqSampleFrequency(ServiceSamplingFrequency fs);

        /// <summary>
        /// An IEnumerable&lt;double&gt; result is enumerated in full while the reply is serialized,
        /// so the whole data set travels in one message.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        IEnumerable<double> FetchPmData(uint timeout);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        IEnumerable<double> FetchPmPartialData(uint initStep, uint lastStep, uint timeout);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void Abort();

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void Reset();

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void ConfigurePmParameters(uint offset, uint integrationTime);
    }
}
