/*
 * Declares a WCF contract for CW channels. A client lists the available ChannelId values, maps
 * each to a ConnectorId, switches groups of channels on and off, and configures Tone values. It
 * can read back a channel's state, tone, frequency range and power range. Every operation marked
 * as such declares three typed faults, so a client can catch PlatformSvcFault, BoardExecutionFault
 * and BoardCommunicationFault in separate handlers. Reset takes no argument, while ResetUnitId is
 * scoped by an int unit id.
 */
namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using Faults;
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// CW contract
    /// </summary>
    [ServiceContract]
    public interface ICw
    {
        /// <summary>
        /// The returned ids are the values the other channel operations take, so a client usually
        /// starts here.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        IEnumerable<ChannelId> GetAvailableChannels();

        /// <summary>
        /// Maps a single channel to a single connector; GetMapping reads that connector back by the
        /// same ChannelId.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SetMapping(ChannelId channel, ConnectorId connector);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        ConnectorId GetMapping(ChannelId channel);

        /// <summary>
        /// Although the parameter name is singular, it holds any number of ChannelId values. A
        /// client may also send an empty or null collection, which an implementation has to handle.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SwitchOn(IEnumerable<ChannelId> channel);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SwitchOff(IEnumerable<ChannelId> channel);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        bool GetState(ChannelId channel);

        /// <summary>
        /// Sets several Tone values in one message. GetToneConfiguration reads a single Tone back
        /// by ChannelId.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void ConfigureTones(IEnumerable<Tone> cwSource);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        Tone GetToneConfiguration(ChannelId channel);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        FrequencyRange GetFrequencyRange(ChannelId channel);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        PowerRange GetPowerRange(ChannelId channel);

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
        /// Without OperationContract, this method and the one below are not part of the WCF
        /// contract. A client proxy built from it cannot call them; only code holding the
        /// implementing object directly can.
        /// </summary>
        void SubscribesToPowerAdjustedChange();
        void UnsubscribesToPowerAdjustedChange();
    }
}
