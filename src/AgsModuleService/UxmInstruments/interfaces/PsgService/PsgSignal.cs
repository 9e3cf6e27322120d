/*
 * Carries settings for a Gaussian noise source and its pattern-noise variant. GngSource holds
 * channel, bandwidth, RF frequency, offset and power, with defaults for most of them. PatternNoise
 * adds a file stream, delay, restart period and timer, and is registered with KnownType so it can
 * travel as a GngSource.
 */
namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System.Runtime.Serialization;

    [DataContract]
    [KnownType(typeof(PatternNoise))]
    public class GngSource
    {
        [DataMember]
        public ChannelId Channel;

        [DataMember]
        public double FrequencyOffset;

        [DataMember]
        public AWGNBandwidth Bandwidth = AWGNBandwidth.AWGN_100Mhz;

        [DataMember]
        public double RfFrequency = 1e9;

        [DataMember]
        public double PowerDbm = -192;

        public override string ToString()
        {
            return string.Format("{0}, Bandwidth: {1},  RfFrequency: {2}, FrequencyOffset: {3}, PowerDbm: {4}",
                Channel, Bandwidth, RfFrequency, FrequencyOffset, PowerDbm);
        }

        /// <summary>
        /// Uses == on the doubles, so values must match exactly, and a NaN field makes two sources
        /// unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            GngSource s = obj as GngSource;
            return s != null &&
                   (Channel == s.Channel &&
                   Bandwidth == s.Bandwidth &&
                   FrequencyOffset == s.FrequencyOffset &&
                   RfFrequency == s.RfFrequency &&
                   PowerDbm == s.PowerDbm);
        }
    }

    [DataContract(Name = "PatternNoise")]
    public class PatternNoise : GngSource
    {
        [DataMember]
        public uint CDelay;

        /// <summary>
        /// A Stream held as a data member; Equals ignores it and ToString only reports whether it
        /// is set.
        /// </summary>
        [DataMember]
        public System.IO.Stream FileToLoad;

        [DataMember]
        public uint RestartPeriod = 314572800;

        [DataMember]
        public TimeCounter Timer;

        public override string ToString()
        {
            var noiseProperties = new System.Collections.Generic.List<string>();
            noiseProperties.Add(string.Format("{0}, CDelay: {1}, RestartPeriod: {2}", base.ToString(), CDelay, RestartPeriod));

            if (FileToLoad != null)
            {
                noiseProperties.Add("[FileToLoad]: NotNull");
            }
            else
            {
                noiseProperties.Add("[FileToLoad]: null");
            }

            if (Timer != null)
            {
                noiseProperties.Add("[Timer]: " + Timer);
            }
            else
            {
                noiseProperties.Add("[Timer]: null");
            }

            return string.Join(",", noiseProperties);
        }

        /// <summary>
        /// If obj is not a PatternNoise, the base comparison decides, so a PatternNoise can equal a
        /// plain GngSource with the same base fields. Otherwise CDelay, RestartPeriod and Timer
        /// must also match, with Timer compared through object.Equals, which also accepts two
        /// nulls.
        /// </summary>
        public override bool Equals(object obj)
        {
            PatternNoise n = obj as PatternNoise;
            return n == null ?
                base.Equals(obj) :
                base.Equals(n) &&
                CDelay == n.CDelay &&
                RestartPeriod == n.RestartPeriod &&
                Equals(Timer, n.Timer);
        }
    }
}
