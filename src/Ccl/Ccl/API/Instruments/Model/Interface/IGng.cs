using System.Collections.Generic;
using System.Numerics;
using System.ServiceModel;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface.Faults;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// Gng service interface
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Allowed)]
    public interface IGng
    {
        /// <summary>
        /// Get available channel in GNG system.
        /// </summary>
        /// <returns>List of used GNG Channel</returns>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        IEnumerable<ChannelId> GetAvailableChannels();       


        /// <summary>
        /// Sets Channel to Connector mapping
        /// </summary>
        /// <param name="Channel"></param>
        /// <param name="connector"></param>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SetMapping(ChannelId Channel, ConnectorId connector);


        /// <summary>
        /// Get Channel to Connector mapping
        /// </summary>
        /// <param name="chan"></param>
        /// <returns>the connector the channel is mapped to</returns>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        ConnectorId GetMapping(ChannelId chan);


        /// <summary>
        /// Sets output of given list of GNG channels on.
        /// </summary>
        /// <param name="channel">List of GNG channel to switch on</param>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SwitchOn(IEnumerable<ChannelId> channel);


        /// <summary>
        /// Sets output of given list of GNG channels Off.
        /// </summary>
        /// <param name="channel">List of GNG channel to switch Off</param>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SwitchOff(IEnumerable<ChannelId> channel);


        /// <summary>
        /// Gets the ON or Off state for the GNG channel
        /// </summary>
        /// <param name="Channel">GNG channel</param>
        /// <returns>Status of the channel true(On) or false(Off).</returns>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        bool GetState(ChannelId Channel);


        /// <summary>
        /// Sets the cross correlation metric for following fading of the different channels.
        /// </summary>
        /// <param name="chan"></param>
        /// <param name="correlationMatrix"></param>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SetCovarianceMatrix(ChannelId chan, Complex[][] correlationMatrix);


        /// <summary>
        /// Gets the cross correlation metric for following fading of the different channels.
        /// </summary>
        /// <param name="chan"></param>
        /// <returns>the correlation matrix</returns>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        Complex[][] GetCovarianceMatrix(ChannelId chan);


        /// <summary>
        /// Loads all GNG source settings.
        /// </summary>
        /// <param name="gngSource">Cofiguration for GNG source</param>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void Source_SetConfiguration(IEnumerable<GngSource> gngSource);


        /// <summary>
        /// Gets source settings.
        /// </summary>
        /// <returns>Cofiguration for GNG source</returns>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        GngSource Source_GetConfiguration(ChannelId chan);


        /// <summary>
        /// Gets the bandwidth ranges.
        /// </summary>
        /// <param name="chan">connector</param>
        /// <returns>max and min value of Bandwidth</returns>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        BandwidthRange GetBandwidthRange(ChannelId chan);


        /// <summary>
        /// Gets the psd ranges.
        /// </summary>
        /// <param name="chan">connector</param>
        /// <returns>max and min value of Psd</returns>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        PsdRange GetPsdRange(ChannelId chan);


        /// <summary>
        /// Gets the frequency ranges.
        /// </summary>
        /// <param name="chan">connector</param>
        /// <returns>max and min value of Frequency</returns>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        FrequencyRange GetFrequencyRange(ChannelId chan);


        /// <summary>
        /// Reset GNG instrument service.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void Reset();

        /// <summary>
        /// Subscribe to the power adjusted notification.
        /// </summary>
        void SubscribesToPowerAdjustedChange();

        /// <summary>
        /// Unsubscribe to the power adjusted notification.
        /// </summary>
        void UnsubscribesToPowerAdjustedChange();
    }    
}
