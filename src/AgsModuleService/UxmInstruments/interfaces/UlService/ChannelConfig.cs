/*
 * Holds a receive channel's EIP, RF frequency and frequency offset, each NaN until it is set.
 */
namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ChannelConfig
    {
        [DataMember]
        public RxChannelId Channel { get; set; }

        [DataMember]
        public double EIP { get; set; } = double.NaN;

        [DataMember]
        public double FrequencyOffset { get; set; } = double.NaN;

        [DataMember]
        public double RfFrequency { get; set; } = double.NaN;

        public override string ToString()
        {
            return string.Format(
                "{0}, Eip: {1} dBm, RfFrequency: {2} Hz, FrequencyOffset: {3} Hz",
                    Channel, EIP, RfFrequency, FrequencyOffset);
        }

        /// <summary>
        /// double.Equals counts NaN equal to NaN, so fields left unset on both sides still match,
        /// while set values must be identical with no tolerance.
        /// </summary>
        public override bool Equals(object obj)
        {
            var config = obj as ChannelConfig;
            return config != null &&
                   (Channel == config.Channel &&
                    EIP.Equals(config.EIP) &&
                    FrequencyOffset.Equals(config.FrequencyOffset) &&
                    RfFrequency.Equals(config.RfFrequency));
        }
    }
}
