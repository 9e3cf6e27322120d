namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// StreamPower.
    /// </summary>
    [DataContractAttribute]
    public class StreamPower
    {
        /// <summary>
        /// Gets or Sets a value indicating the connection output stream id.
        /// </summary>
        [DataMemberAttribute]
        public OutputStreamId Id { get; set; }

        /// <summary>
        /// Gets or Sets the maximum power.
        /// </summary>
        [Obsolete("Property is obsolete. Use Range.To instead")]
        [DataMemberAttribute]
        public double MaxPower { get; set; }

        /// <summary>
        /// Gets or Sets the minimum power.
        /// </summary>
        [Obsolete("Property is obsolete. Use Range.From instead")]
        [DataMemberAttribute]
        public double MinPower { get; set; }

        /// <summary>
        /// Gets or Sets the actual power.
        /// </summary>
        [DataMemberAttribute]
        public double ActualPower { get; set; }

        /// <summary>
        /// Gets or Sets valid range 
        /// </summary>
        [DataMemberAttribute]
        public Range Range { get; set; }

        /// <summary>
        /// ToString.
        /// </summary>
        /// <returns>String with StreamPower content.</returns>
        public override string ToString()
        {
            // Only the Range bounds are printed, not the obsolete MaxPower and MinPower. A null
            // Range formats as "Range: [, ]" instead of throwing.
            return string.Format("{0}, Range: [{1}, {2}], ActualPower: {3}", Id, this.Range?.From, this.Range?.To, ActualPower);
        }
    }
}
