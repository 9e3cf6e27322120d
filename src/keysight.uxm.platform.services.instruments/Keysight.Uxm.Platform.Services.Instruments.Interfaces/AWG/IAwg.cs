using System.Collections.Generic;
using System.ServiceModel;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface.Faults;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// No SessionMode is given, so WCF uses its default of Allowed. Every member marked as an
    /// operation declares the same three faults. SwitchOn and SwitchOff take a sequence of
    /// channels, so one call can switch several at once.
    /// </summary>
    [ServiceContract]
    public interface IAwg
    {
        ///<summary>
        /// Gets the list of configured channels on a given session.
        ///</summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        IEnumerable<ChannelId> GetAvailableChannels();

        ///<summary>
        /// Sets the mapping between an channel and connector.
        ///</summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SetMapping(ChannelId channel, ConnectorId connector);

        ///<summary>
        /// Gets the mapping between an connector and AWG.
        ///</summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        ConnectorId GetMapping(ChannelId channel);

        ///<summary>
        /// Activate the switch on the porvided channel.
        ///</summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SwitchOn(IEnumerable<ChannelId> channel);

        ///<summary>
        /// Disables the switch on the porvided channel.
        ///</summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SwitchOff(IEnumerable<ChannelId> channel);

        ///<summary>
        /// Gets the state of the switch on the porvided channel.
        ///</summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        bool GetState(ChannelId channel);

        ///<summary>
        /// Configures the AWG for signal generation on the channels.
        ///</summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void ConfigureAwgSignals(IEnumerable<AwgSignal> awgSignal);

        ///<summary>
        /// Gets the current AWG signal configuration for the channel.
        ///</summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        AwgSignal GetAwgSignalConfiguration(ChannelId channel);

        ///<summary>
        /// Loads a signal file on a channel and configures to generate signals.
        ///</summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void LoadSignal(SignalToLoad signal);

        ///<summary>
        /// Unloads the file from the channel.
        ///</summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void UnloadSignal(ChannelId channel);
        
        ///<summary>
        /// Gets the power range for the AWG.
        ///</summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        PowerRange GetPowerRange(ChannelId channel);

        ///<summary>
        /// Configures the AWG Triggers.
        ///</summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SetAwgTriggers(IEnumerable<AwgTrigger> awgTriggers);

        ///<summary>
        /// Gets the configured AWG Triggers.
        ///</summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        AwgTrigger GetAwgTriggers(ChannelId channel);

        ///<summary>
        /// Resets the AWG.
        ///</summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void Reset();

        ///<summary>
        /// Resets the AWG instrument.
        ///</summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void ResetUnitId(int UnitId);

        ///<summary>
        /// Configures the Technology Packet Sample Clock Frequency.
        ///</summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SetTechnologyPacketSamplePeriod(ChannelId channel, uint packetPeriod, uint samplePeriod);

        /// <summary>
        /// This member has no OperationContract attribute, so WCF does not expose it. It can only
        /// be called on the implementing object directly, never through a service proxy. It also
        /// declares no faults.
        /// </summary>
        void SubscribesToPowerAdjustedChange();

        /// <summary>
        /// Like the subscribe call above, this is not a service operation and is reachable only in
        /// process. It undoes the matching subscription.
        /// </summary>
        void UnsubscribesToPowerAdjustedChange();
    }
}
