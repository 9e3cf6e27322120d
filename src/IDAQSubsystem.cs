/*
 * Declares the WCF contract for per-channel data acquisition: the RF settings, the link of a
 * channel to a downlink or uplink cell, timing and trigger source, and arming, aborting and
 * fetching captures. Every operation except Reset takes a channel number. Setters end in Cmd and
 * return nothing. Most have a Query twin, and several of those return a formatted string rather
 * than a number. InitCmd takes a timeout alongside the channel, and FetchData returns its result
 * as a string.
 */
using Keysight.Uxm.Platform.Services.Instruments.Model;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface;
using System.ServiceModel;

namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.SCPI
{
    [ServiceContract]
    public interface IDAQSubsystem
    {
        // Config EIP, dB
        [OperationContract]
        void ConfigureEIPCmd(int channel, double eip);

        [OperationContract]
        double ConfigureEIPQuery(int channel);

        // Config RF Frequency, Hz
        [OperationContract]
        void ConfigureRFFrequencyCmd(int channel, double freq);

        [OperationContract]
        double ConfigureRFFrequencyQuery(int channel);

        // Config frequency offset, Hz
        [OperationContract]
        void ConfigureFreqOffsetCmd(int channel, double offset);

        [OperationContract]
        double ConfigureFreqOffsetQuery(int channel);

        // Config mapping
        [OperationContract]
        void ConfigureMappingCmd(int channel, int connector);

        [OperationContract]
        int ConfigureMappingQuery(int channel);

        // Config packet and sample
        [OperationContract]
        void PacketSamplePeriodCmd(int channel, int packet, int sample);

        [OperationContract]
        string PacketSamplePeriodQuery(int channel);

        /// <summary>
        /// Enabling and disabling capture each have their own Query, and both return a string
        /// rather than a bool.
        /// </summary>
        [OperationContract]
        void EnableCaptureCmd(int channel, int samples, SamplingRate rate);

        [OperationContract]
        string EnableCaptureQuery(int channel);

        [OperationContract]
        void DisableCaptureCmd(int channel);

        [OperationContract]
        string DisableCaptureQuery(int channel);

        //Link streams and cells
        [OperationContract]
        void EnableDlLinkCmd(int channel, OutputCellId cellId, int streamOrconnector);

        [OperationContract]
        void EnableUlLinkCmd(int channel, InputCellId cellId, int streamOrconnector);

        [OperationContract]
        string EnableLinkQuery(int channel);

        //Disable connected streams and cells
        [OperationContract]
        void DisableLinkCmd(int channel);

        [OperationContract]
        string DisableLinkQuery(int channel);

        // Config Delay, sample
        [OperationContract]
        void ArmDelayCmd(int channel, int armDelay);

        [OperationContract]
        int ArmDelayQuery(int channel);

        [OperationContract]
        void DelayCmd(int channel, int delay);

        [OperationContract]
        int DelayQuery(int channel);

        // Config Pretrigger, sample
        [OperationContract]
        void PretriggerCmd(int channel, int pretrig);

        [OperationContract]
        int PretriggerQuery(int channel);

        /// <summary>
        /// Extends the packet and sample pair of PacketSamplePeriodCmd with a third counter,
        /// actCounter, and the query again packs all the values into one string.
        /// </summary>
        [OperationContract]
        void TimerPeriodCmd(int channel, int packet, int sample, int actCounter);

        [OperationContract]
        string TimerPeriodQuery(int channel);

        /// <summary>
        /// Unlike the sample-counted delays, the timer event takes a system time as a double.
        /// </summary>
        [OperationContract]
        void TimerEventCmd(int channel, double systemTime);

        [OperationContract]
        double TimerEventQuery(int channel);

        [OperationContract]
        void InitCmd(int channel, int timeout);

        [OperationContract]
        void AbortCmd(int channel);

        [OperationContract]
        string FetchData(int channel);

        [OperationContract]
        void Reset();

        //Command DAQ trigger mode to Semi or Auto
        [OperationContract]
        void SourceCmd(int channel, DAQTriggerSource source);

        [OperationContract]
        DAQTriggerSource SourceQuery(int channel);
    }
}
