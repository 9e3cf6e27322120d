namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// OutputStream.
    /// </summary>
    [DataContractAttribute]
    public class OutputStream
    {
        /// <summary>
        /// Gets or Sets a value indicating the connection output stream id.
        /// </summary>
        [DataMemberAttribute]
        public OutputStreamId Id { get; set; }

        /// <summary>
        /// Gets or Sets a value indicating the RfPower in dBm
        /// </summary>
        [DataMemberAttribute]
        public double RfPower { get; set; } = double.NaN;

        /// <summary>
        /// Gets or Sets a value indicating the DigitalPower in dBm.
        /// <remarks>
        /// The value must defined in order to proper calculation.
        /// </remarks>
        /// </summary>
        [DataMemberAttribute]
        public double DigitalPower { get; set; } = double.NaN;

        /// <summary>
        /// ToString.
        /// </summary>
        /// <returns>String with OutputStream content.</returns>
        public override string ToString()
        {
            // Both powers default to NaN and print as "NaN" until assigned. That shows a
            // DigitalPower which, per its remark, must be defined before calculation.
            return string.Format(
                "{0}, RfPower: {1}, DigitalPower: {2}",
                this.Id,
                this.RfPower,
                this.DigitalPower);
        }
    }
}
