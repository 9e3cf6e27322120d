/*
 * Declares a WCF contract over receive channels identified by RxChannelId. GetAvailableChannels
 * yields the identifiers that the mapping, switching, state and measurement operations take, and
 * each channel maps to one ConnectorId. Measurement settings travel as MeasureProperties, and
 * readings come back as doubles. Every operation is an [OperationContract] with the same three
 * fault details.
 */
#region

using System.Collections.Generic;
using System.ServiceModel;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface.Faults;

#endregion

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    [ServiceContract]
    public interface IPM
    {
        [OperationContract]
        [FaultContract(typeof (PlatformSvcFault))]
        [FaultContract(typeof (BoardExecutionFault))]
        [FaultContract(typeof (BoardCommunicationFault))]
        IEnumerable<RxChannelId> GetAvailableChannels();

        /// <summary>
        /// SetMapping and GetMapping form a pair over the same RxChannelId key, holding one
        /// ConnectorId per channel in these signatures.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (PlatformSvcFault))]
        [FaultContract(typeof (BoardExecutionFault))]
        [FaultContract(typeof (BoardCommunicationFault))]
        void SetMapping(RxChannelId channel, ConnectorId connector);

        [OperationContract]
        [FaultContract(typeof (PlatformSvcFault))]
        [FaultContract(typeof (BoardExecutionFault))]
        [FaultContract(typeof (BoardCommunicationFault))]
        ConnectorId GetMapping(RxChannelId channel);

        /// <summary>
        /// The parameter takes a collection, so several channels switch in one request even though
        /// its name is singular; GetState, by contrast, reads one channel.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SwitchOn(IEnumerable<RxChannelId> channel);

        [OperationContract]
        [FaultContract(typeof (PlatformSvcFault))]
        [FaultContract(typeof (BoardExecutionFault))]
        [FaultContract(typeof (BoardCommunicationFault))]
        void SwitchOff(IEnumerable<RxChannelId> channel);

        [OperationContract]
        [FaultContract(typeof (PlatformSvcFault))]
        [FaultContract(typeof (BoardExecutionFault))]
        [FaultContract(typeof (BoardCommunicationFault))]
        bool GetState(RxChannelId channel);

        /// <summary>
        /// Configure takes a batch of MeasureProperties. ConfigureAndMeasure takes one and returns
        /// a double in a single round trip, and GetMeasureConfiguration returns the
        /// MeasureProperties for a single channel.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (PlatformSvcFault))]
        [FaultContract(typeof (BoardExecutionFault))]
        [FaultContract(typeof (BoardCommunicationFault))]
        void Configure(IEnumerable<MeasureProperties> meas);

        [OperationContract]
        [FaultContract(typeof (PlatformSvcFault))]
        [FaultContract(typeof (BoardExecutionFault))]
        [FaultContract(typeof (BoardCommunicationFault))]
        double Measure(RxChannelId channel);

        [OperationContract]
        [FaultContract(typeof (PlatformSvcFault))]
        [FaultContract(typeof (BoardExecutionFault))]
        [FaultContract(typeof (BoardCommunicationFault))]
        double ConfigureAndMeasure(MeasureProperties meas);

        [OperationContract]
        [FaultContract(typeof (PlatformSvcFault))]
        [FaultContract(typeof (BoardExecutionFault))]
        [FaultContract(typeof (BoardCommunicationFault))]
        MeasureProperties GetMeasureConfiguration(RxChannelId channel);

        [OperationContract]
        [FaultContract(typeof (PlatformSvcFault))]
        [FaultContract(typeof (BoardExecutionFault))]
        [FaultContract(typeof (BoardCommunicationFault))]
        void Reset();

        /// <summary>
        /// The blank line after the attributes does not detach them; they still apply to
        /// ResetUnitId.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (PlatformSvcFault))]
        [FaultContract(typeof (BoardExecutionFault))]
        [FaultContract(typeof (BoardCommunicationFault))]

        void ResetUnitId(int UnitId);
    }
}
