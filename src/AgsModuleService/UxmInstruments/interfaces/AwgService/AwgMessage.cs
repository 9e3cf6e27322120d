/*
 * Defines the WCF contracts for arbitrary-waveform-generator signals, triggers, tones and
 * emulation data. SignalToLoad and EmulationStream are message contracts: each carries a raw
 * Stream in the body and a channel or unit value in a header. The other types are data contracts
 * for DataContractSerializer. AwgSignal and Tone override Equals to compare their settings,
 * AwgSignal with a tolerance and Tone exactly.
 */
namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System;
    using System.IO;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// The channel goes in a message header because a streamed WCF message body can hold only the
    /// Stream member.
    /// </summary>
    [MessageContract]
    public class SignalToLoad
    {
        [MessageHeader]
        public ChannelId Channel { get; set; }

        [MessageBodyMember]
        public Stream Signal { get; set; }

        public override string ToString()
        {
            return string.Format("{0}", Channel);
        }
    }

    /// <summary>
    /// KnownType lets the serializer accept an OutputTrigger or TimerTrigger where an AwgTrigger is
    /// declared, so any new subclass has to be listed here as well.
    /// </summary>
    [DataContract]
    [KnownType(typeof(OutputTrigger))]
    [KnownType(typeof(TimerTrigger))]
    public class AwgTrigger
    {
        [DataMember]
        public ChannelId Channel { get; set; }

        public override string ToString()
        {
            return string.Format("{0}", Channel);
        }
    }

    [DataContract]
    public class OutputTrigger : AwgTrigger
    {
        public override string ToString()
        {
            return base.ToString();
        }
    }

    [DataContract]
    public class TimerTrigger : AwgTrigger
    {
        [DataMember]
        public TimeCounter TimeCounter { get; set; }

        /// <summary>
        /// Joins the base text and the time part with commas, for example "&lt;channel&gt;,[Time]:
        /// null" when no counter is set.
        /// </summary>
        public override string ToString()
        {
            var triggerProperties = new System.Collections.Generic.List<string> { base.ToString() };

            if (TimeCounter != null)
            {
                triggerProperties.Add("[Time]: " + TimeCounter);
            }
            else
            {
                triggerProperties.Add("[Time]: null");
            }
            return string.Join(",", triggerProperties);
        }
    }


    [DataContract]
    public class AwgSignal
    {
        [DataMember]
        public ChannelId Channel { get; set; }
        
        [DataMember]
        public PlayMode PlayMode { get; set; }

        [DataMember]
        public double FrequencyOffset
        {
            get;
            set;
        }

        [DataMember]
        public double RfFrequency 
        { 
            get;
            set;
        } = 1e9;

        [DataMember]
        public double PowerDbm
        {
            get; set;
        } = -50;

        /// <summary>
        /// NaN by default, and Equals treats two NaN backoffs as equal, so an unset value matches
        /// another unset one.
        /// </summary>
        [DataMember]
        public double Backoff { get; set; } = double.NaN;

        [DataMember]
        public SamplingFrequency Fs { get; set; } = SamplingFrequency.Sample_122_88;

        [DataMember]
        public AwgMode Mode { get; set; }

        /// <summary>
        /// Compares every data member, passing the doubles through AreDoublesEqual so small
        /// rounding differences do not break equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            var signal = obj as AwgSignal;
            return signal != null &&
                   Channel == signal.Channel &&
                   PlayMode == signal.PlayMode &&
                   AreDoublesEqual(FrequencyOffset, signal.FrequencyOffset) &&
                   AreDoublesEqual(RfFrequency, signal.RfFrequency) &&
                   AreDoublesEqual(PowerDbm, signal.PowerDbm) &&
                   AreDoublesEqual(Backoff, signal.Backoff) &&
                   Fs == signal.Fs &&
                   Mode == signal.Mode;
        }
        public override string ToString()
        {
            return string.Format("{0}, RfFreq: {1} Hz, FreqOffset: {2} Hz, Power {3} dBm, Backoff {4}, Sample Frequency {5}, Mode {6}",
            Channel, RfFrequency, FrequencyOffset, PowerDbm, Backoff, Fs, Mode);
        }

        /// <summary>
        /// NaN equals only NaN, and other values match when they differ by less than 0.00001. For
        /// example, RfFrequency 1e9 and 1e9 + 0.000005 match, while PowerDbm -50 and -50.00002 do
        /// not.
        /// </summary>
        private bool AreDoublesEqual(double val1, double val2)
        {
            if(double.IsNaN(val1))
            {
                return double.IsNaN(val2);
            }
            else if(double.IsNaN(val2))
            {
                return false;
            }
            return Math.Abs(val1 - val2) < 0.00001;
        }
    }

    [MessageContract]
    public class EmulationStream
    {
        [MessageHeader]
        public int UnitId { get; set; }

        [MessageBodyMember]
        public Stream Stream { get; set; }
    }

    [DataContract(Name = "EmulationProfile")]
    public class EmulationProfile
    {
        [DataMember]
        public OutputCellId CellId { get; set; }

        [DataMember]
        public EmulationModel Model { get; set; }

        [DataMember]
        public Correlation Correlation { get; set; }
    }

    /// <summary>
    /// Each double field starts as NaN, which marks it as unset.
    /// </summary>
    [DataContract]
    public class Tone
    {
        [DataMember]
        public ChannelId Channel;

        [DataMember]
        public double FrequencyOffset = double.NaN;

        [DataMember]
        public double RfFrequency = double.NaN;

        [DataMember]
        public double PowerDbm = double.NaN;

        /// <summary>
        /// double.Equals is exact but counts NaN equal to NaN, so two newly built tones on the same
        /// channel are equal; unlike AwgSignal, no tolerance applies.
        /// </summary>
        public override bool Equals(object obj)
        {
            var tone = obj as Tone;
            return tone != null &&
                   Channel == tone.Channel &&
                   FrequencyOffset.Equals(tone.FrequencyOffset) &&
                   RfFrequency.Equals(tone.RfFrequency) &&
                   PowerDbm.Equals(tone.PowerDbm);
        }
        public override string ToString()
        {
            return string.Format("{0}, "
            + "RfFreq: {1}, FreqOffset: {2}, PowerDbm {3}",
            Channel, RfFrequency, FrequencyOffset, PowerDbm);
        }
    }
}
