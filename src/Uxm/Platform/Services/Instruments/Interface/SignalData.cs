namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System.Runtime.Serialization;

    /// <summary>
    /// SignalData.
    /// </summary>
    [DataContractAttribute]
    public class SignalData
    {
        /// <summary>
        /// Gets or Sets the Channel.
        /// </summary>
        [DataMemberAttribute]
        public int Channel { get; set; }

        /// <summary>
        /// Gets or Sets the source frequency.
        /// </summary>
        [DataMemberAttribute]
        public double SourceFrequency { get; set; }

        /// <summary>
        /// Gets or Sets the target frequency.
        /// </summary>
        [DataMemberAttribute]
        public double TargetFrequency { get; set; }

        /// <summary>
        /// Gets or Sets the source power.
        /// </summary>
        [DataMemberAttribute]
        public double SourcePower { get; set; }

        /// <summary>
        /// Gets or Sets the target power.
        /// </summary>
        [DataMemberAttribute]
        public double TargetPower { get; set; }

        /// <summary>
        /// Gets or Sets the Direction.
        /// </summary>
        [DataMemberAttribute]
        public Direction Direction { get; set; }

        /// <summary>
        /// Gets or Sets the Instrument.
        /// </summary>
        [DataMemberAttribute]
        public string Instrument { get; set; }

        /// <summary>
        /// Gets or Sets a value indicating whether the signal is enabled.
        /// </summary>
        [DataMemberAttribute]
        public bool Enabled { get; set; }

        /// <summary>
        /// Gets or Sets the source connector.
        /// </summary>
        [DataMemberAttribute]
        public ConnectorId SourceConnector { get; set; }

        /// <summary>
        /// Gets or Sets the target connector.
        /// </summary>
        [DataMemberAttribute]
        public ConnectorId TargetConnector { get; set; }
    }
}
