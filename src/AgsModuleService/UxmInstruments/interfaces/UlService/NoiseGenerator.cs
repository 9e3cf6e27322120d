/*
 * Keeps two obsolete range reports for a noise channel, one for power spectral density and one for
 * bandwidth. Each holds the channel plus minimum and maximum values, and callers are pointed to
 * the Range class instead.
 */
namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Name = "PsdRange")]
    [Obsolete("Class is obsolete, use Range Class instead")]
    public class PsdRange
    {
        [DataMember]
        public ChannelId Channel;

        [DataMember]
        public double ActualPsdDbm;

        [DataMember]
        public double MaxPsdDbm;

        [DataMember]
        public double MinPsdDbm;

        public override string ToString()
        {
            return string.Format("{0}, ActualPsdDbm: {1}, MaxPsdDbm: {2}, MinPsdDbm: {3}",
            Channel, ActualPsdDbm, MaxPsdDbm, MinPsdDbm);
        }
    }

    [DataContract(Name = "BandwidthRange")]
    [Obsolete("Class is obsolete, use Range Class instead")]
    public class BandwidthRange
    {
        [DataMember]
        public ChannelId Channel;

        [DataMember]
        public double MaxBandwidth;

        [DataMember]
        public double MinBandwidth;

        /// <summary>
        /// Serialized with the other members, but ToString prints only the maximum and minimum.
        /// </summary>
        [DataMember]
        public double CurrentBandwidth;

        public override string ToString()
        {
            return string.Format("{0}, MaxBandwidth: {1}, MinBandwidth: {2}",
                Channel, MaxBandwidth, MinBandwidth);
        }
    }
}
