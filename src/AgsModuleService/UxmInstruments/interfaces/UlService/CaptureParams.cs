/*
 * Describes uplink capture results and receive-channel settings. CaptureData names the IQ file,
 * sampling rate, start time and a list of timed gain entries. TechnologyCounters and
 * ChannelProperties hold per-channel periods and sample counts, and their Equals compares every
 * member exactly.
 */
namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class GainEntry
    {
        [DataMember]
        public ulong SystemTime { get; set; }

        [DataMember]
        public double Gain { get; set; }

        public override string ToString()
        {
            return string.Format("SystemTime: {0}, Gain: {1}", SystemTime, Gain);
        }
    }

    [DataContract]
    public class CaptureData
    {
        [DataMember]
        public RxChannelId Channel { get; set; }

        [DataMember]
        public SamplingRate Rate { get; set; }

        [DataMember]
        public string IqFilePath { get; set; }

        [DataMember]
        public GainEntry[] Gains { get; set; }

        [DataMember]
        public ulong StartTime { get; set; }

        /// <summary>
        /// Builds comma-joined text: first the base fields, then, if Gains is set, a count tag and
        /// one indexed item per entry. For example, two gains give "...StartTime: 7
        /// ,[Gains][2],[0]: SystemTime: 10, Gain: 1.5.,[1]: ...". A null array adds nothing, while
        /// an empty one adds "[Gains][0]".
        /// </summary>
        public override string ToString()
        {
            var capturProperties = new List<string> { string.Format(
                "{0}, SamplingRate: {1}, IqFilePath: {2}, StartTime: {3} ",
                Channel, Rate, IqFilePath, StartTime) };
            if (Gains != null)
            {
                capturProperties.Add(string.Format("[Gains][{0}]", Gains.Length));
                var index = 0;
                foreach (var gain in Gains)
                {
                    capturProperties.Add(string.Format("[{0}]: {1}.", index, gain.ToString()));
                    index++;
                }
            }

            return string.Join(",", capturProperties);
        }
    }

    [DataContract]
    public class TechnologyCounters
    {
        [DataMember]
        public RxChannelId Channel { get; set; }

        [DataMember]
        public uint PacketPeriod { get; set; }

        [DataMember]
        public uint SamplePeriod { get; set; }


        /// <summary>
        /// Equal only when the channel and both periods are identical.
        /// </summary>
        public override bool Equals(object obj)
        {
            var parameters = obj as TechnologyCounters;
            return parameters != null &&
                   Channel == parameters.Channel &&
                   PacketPeriod == parameters.PacketPeriod &&
                   SamplePeriod == parameters.SamplePeriod;
        }
        public override string ToString()
        {
            return string.Format(
            "{0}, TechPacketPeriod: {1}, TechSamplePeriod: {2}",
            Channel, PacketPeriod, SamplePeriod);
        }
    }

    [DataContract]
    public class ChannelProperties
    {
        [DataMember]
        public RxChannelId Channel { get; set; }

        [DataMember]
        public int Samples { get; set; }

        [DataMember]
        public SamplingRate Rate { get; set; }

        /// <summary>
        /// Compares channel, rate and sample count.
        /// </summary>
        public override bool Equals(object obj)
        {
            var properties = obj as ChannelProperties;
            return properties != null && Channel == properties.Channel && Rate == properties.Rate && Samples == properties.Samples;
        }

        public override string ToString()
        {
            return string.Format("{0}, Samples: {1}, Rate: {2}",
            Channel, Samples, Rate.ToString());
        }

    }
}
