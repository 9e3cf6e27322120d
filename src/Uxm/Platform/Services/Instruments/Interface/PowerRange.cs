namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// PowerRange.
    /// </summary>
    [Obsolete("Class is obsolete, use Range Class instead")]
    [DataContractAttribute]
    public struct PowerRange
    {
        /// <summary>
        /// Gets or Sets Channel.
        /// </summary>
        [DataMemberAttribute]
        public ChannelId Channel { get; set; }

        /// <summary>
        /// Gets or Sets the actual Power.
        /// </summary>
        [DataMemberAttribute]
        public double ActualPower { get; set; }

        /// <summary>
        /// Gets or Sets the max Power.
        /// </summary>
        [DataMemberAttribute]
        public double MaxPower { get; set; }

        /// <summary>
        /// Gets or Sets the min Power.
        /// </summary>
        [DataMemberAttribute]
        public double MinPower { get; set; }

        /// <summary>
        /// ToString.
        /// </summary>
        /// <returns>String with PowerRange content.</returns>
        public override string ToString()
        {
            // A struct, so copies are independent, and a default instance prints zeros for all
            // three powers. Every power is labelled dBm, and the type is obsolete in favour of
            // Range.
            return string.Format(
                "{0}, ActualPower: {1} dBm, MaxPower: {2} dBm, MinPower {3} dBm",
                this.Channel,
                this.ActualPower,
                this.MaxPower,
                this.MinPower);
        }
    }
}
