namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// FrequencyRange.
    /// </summary>
    [Obsolete("Class is obsolete, use Range Class instead")]
    [DataContractAttribute(Name = "FrequencyRange")]
    public class FrequencyRange
    {
        /// <summary>
        /// Gets or Sets Channel.
        /// </summary>
        [DataMemberAttribute]
        public ChannelId Channel { get; set; }

        /// <summary>
        /// Gets or Sets the max Frequency.
        /// </summary>
        [DataMemberAttribute]
        public double MaxFrequency { get; set; }

        /// <summary>
        /// Gets or Sets the min Frequency.
        /// </summary>
        [DataMemberAttribute]
        public double MinFrequency { get; set; }

        /// <summary>
        /// ToString.
        /// </summary>
        /// <returns>String with FrequencyRange content.</returns>
        public override string ToString()
        {
            // Both bounds carry an Hz suffix, and Max comes before Min. The type is obsolete, and
            // Range, its replacement, prints From and To without units.
            return string.Format("{0}, MaxFrequency: {1} Hz, MinFrequency: {2} Hz", this.Channel, this.MaxFrequency, this.MinFrequency);
        }
    }
}
