namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System.Runtime.Serialization;

    /// <summary>
    /// OutputAoAObject.
    /// </summary>
    [DataContractAttribute]
    public class OutputAoAObject
    {
        /// <summary>
        /// Gets or Sets a value indicating the ID.
        /// </summary>
        [DataMemberAttribute]
        public OutputAoAObjectId AoAId { get; set; }

        /// <summary>
        /// Gets or Sets a value indicating the Connector IDs.
        /// </summary>
        [DataMemberAttribute]
        public ConnectorId[] Connectors { get; set; }

        /// <summary>
        /// Gets or Sets a value indicating the Relative gains dB.
        /// </summary>
        [DataMemberAttribute]
        public double[] RelativeGains { get; set; }

        /// <summary>
        /// Gets or Sets a value indicating the RF frequency in Hertz.
        /// </summary>
        [DataMemberAttribute]
        public double RfFrequency { get; set; } = double.NaN;
    }
}
