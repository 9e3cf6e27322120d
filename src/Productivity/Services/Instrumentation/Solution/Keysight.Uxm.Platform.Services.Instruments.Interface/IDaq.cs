/*
 * Declares a WCF contract for receive channels keyed by RxChannelId. It covers discovering
 * channels, mapping them to connectors, enabling and configuring them, setting links, triggers and
 * technology periods, then starting, aborting and fetching captures. Every operation marked as
 * such declares the same three typed faults, so clients can handle platform, board execution and
 * board communication failures separately. Several calls exist in both a single-item form and a
 * collection form. Calls such as InitiateAll, AbortAll, the compensation delay pair and
 * ResetUnitId take an int unit id instead of channels.
 */
namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using Faults;
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// Data acquisition contract.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Allowed)]
    public interface IDaq
    {
        /// <summary>
        /// The returned RxChannelId values are the keys used by almost every other operation in
        /// this contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        IEnumerable<RxChannelId> GetAvailableChannels();

        /// <summary>
        /// Unlike ReconfigureMapping, this request carries only the connector and no frequency.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SetMapping(RxChannelId channel, ConnectorId connector);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        ConnectorId GetMapping(RxChannelId channel);

        /// <summary>
        /// Reconfigures the mapping of a specified channel to a new connector and frequency.
        /// </summary>
        /// <param name="channel">The ID of the channel to be reconfigured.</param>
        /// <param name="connector">The new connector to which the channel will be mapped.</param>
        /// <param name="newFreq">The new frequency to be assigned to the channel.</param>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void ReconfigureMapping(RxChannelId channel, ConnectorId connector, double newFreq);        

        /// <summary>
        /// Starts captures on a list of channels. InitiateAll does the same by unit id, and
        /// InitiateFormatCapture works on one channel with a FormatTechnology. All three take the
        /// same int timeout.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void Initiate(IEnumerable<RxChannelId> channels, int timeout);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void InitiateAll(int unitId, int timeout);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void InitiateFormatCapture(RxChannelId channelId, FormatTechnology technology, int timeout);

        /// <summary>
        /// Abort and AbortAll mirror Initiate and InitiateAll: one takes a channel list, the other
        /// a unit id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void Abort(IEnumerable<RxChannelId> channels);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void AbortAll(int unitId);

        /// <summary>
        /// The result is a collection of CaptureData for the requested channels. It reaches the
        /// client as a deserialized collection, so it can be enumerated more than once.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        IEnumerable<CaptureData> FetchData(IEnumerable<RxChannelId> channels);

        /// <summary>
        /// Periods are written in bulk as TechnologyCounters, but GetChannelTechnologyPeriod reads
        /// them back one RxChannelId at a time.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SetChannelTechnologyPeriod(IEnumerable<TechnologyCounters> techCounters);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        TechnologyCounters GetChannelTechnologyPeriod(RxChannelId channel);

        /// <summary>
        /// Sets one DaqTrigger. ConfigureTriggers below sends several in one message, and
        /// GetTriggerConfig reads one back by channel.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void ConfigureTrigger(DaqTrigger trigger);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void ConfigureTriggers(IEnumerable<DaqTrigger> triggers);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        DaqTrigger GetTriggerConfig(RxChannelId channel);

        /// <summary>
        /// ConfigureLink takes a whole ChannelLink, while GetLinkConfiguration and DisableLink need
        /// only the RxChannelId.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void ConfigureLink(ChannelLink link);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        ChannelLink GetLinkConfiguration(RxChannelId channel);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void DisableLink(RxChannelId channel);

        /// <summary>
        /// Enabling takes full ChannelProperties, one or many per call. DisableChannel takes only a
        /// collection of ids, and GetChannelProperties reads the properties back per channel.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void EnableChannel(ChannelProperties channelProperties);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void EnableChannels(IEnumerable<ChannelProperties> channelsProperties);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void DisableChannel(IEnumerable<RxChannelId> channels);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        ChannelProperties GetChannelProperties(RxChannelId channel);

        /// <summary>
        /// ChannelConfig is a separate type from the ChannelProperties used for enabling. This
        /// call, ConfigureChannels and GetChannelConfiguration form their own single, batch and
        /// read group.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void ConfigureChannel(ChannelConfig channelConfig);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void ConfigureChannels(IEnumerable<ChannelConfig> channelsConfig);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        ChannelConfig GetChannelConfiguration(RxChannelId channel);

        /// <summary>
        /// The delay is an int set and read per unit id, not per channel;
        /// GetCaptureCompensationDelay takes the same unit id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void ConfigureCaptureCompensationDelay(int delay, int unitId);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        int GetCaptureCompensationDelay(int unitId);

        /// <summary>
        /// Reset takes no argument, while ResetUnitId below limits the reset to one unit id.
        /// </summary>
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

        /// <summary>
        /// Neither this method nor the unsubscribe below carries OperationContract, so both are
        /// outside the WCF contract and callable only on the implementing object directly, not
        /// through a generated client proxy.
        /// </summary>
        void SubscribesToCaptureReady();
        void UnsubscribesToCaptureReady();
    }
}
