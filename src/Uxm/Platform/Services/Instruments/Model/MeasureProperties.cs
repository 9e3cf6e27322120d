namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// MeasureProperties Object.
    /// </summary>
    [DataContractAttribute]
    public class MeasureProperties
    {
        /// <summary>
        /// Gets or sets a value indicating the frequency offset in Hertz.
        /// </summary>
        [DataMemberAttribute]
        public double FrequencyOffset = double.NaN;

        /// <summary>
        /// Gets or sets a value indicating the RF frequency in Hertz.
        /// </summary>
        [DataMemberAttribute]
        public double RfFrequency = double.NaN;

        /// <summary>
        /// Gets or sets a value indicating the EIP in dBm.
        /// </summary>
        [DataMemberAttribute]
        public double EIP = double.NaN;

        /// <summary>
        /// Gets or sets a value indicating the Measurement Channels Id.
        /// </summary>
        [DataMemberAttribute]
        public RxChannelId Channel;

        /// <summary>
        /// Gets or sets a value indicating length value.
        /// </summary>
        [DataMemberAttribute]
        public int Length;

        /// <summary>
        /// ToString.
        /// </summary>
        /// <returns>String with MeasureProperties content.</returns>
        public override string ToString()
        {
            // Length is not printed. RfFreq comes before FreqOffset, although the fields are
            // declared the other way. NaN initializers show values never set.
            return string.Format(
                "{0}, RfFreq: {1}, FreqOffset: {2}, EIP {3}",
                this.Channel,
                this.RfFrequency,
                this.FrequencyOffset,
                this.EIP);
        }
    }
}
