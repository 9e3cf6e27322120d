namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// InputStream.
    /// </summary>
    [DataContractAttribute]
    public class InputStream
    {
        /// <summary>
        /// Gets or Sets a value indicating the InputStreamId.
        /// </summary>
        [DataMemberAttribute]
        public InputStreamId Id { get; set; }

        /// <summary>
        /// Gets or Sets a value indicating the Phase in degrees.
        /// </summary>
        [DataMemberAttribute]
        public double Phase { get; set; } = double.NaN;

        /// <summary>
        /// Gets or Sets a value indicating the Gain in dB.
        /// </summary>
        [DataMemberAttribute]
        public double Gain { get; set; } = double.NaN;

        /// <summary>
        /// Gets or Sets a value indicating the Connector.
        /// </summary>
        [DataMemberAttribute]
        public ConnectorId ConnectorId { get; set; }

        /// <summary>
        /// ToString.
        /// </summary>
        /// <returns>String with InputStream content.</returns>
        public override string ToString()
        {
            // Phase and Gain default to NaN, so a stream never assigned prints "NaN" for them, not
            // 0. Id and ConnectorId use their own ToString.
            return string.Format(
                    "{0}, Phase: {1}, Gain: {2}, Connector: {3}",
                    this.Id,
                    this.Phase,
                    this.Gain,
                    this.ConnectorId);
        }
    }
}
