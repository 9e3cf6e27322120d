namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System.Runtime.Serialization;

    /// <summary>
    /// ServiceTrigger.
    /// </summary>
    [DataContractAttribute]
    public class ServiceTrigger
    {
        /// <summary>
        /// Gets or Sets trigger source.
        /// </summary>
        [DataMemberAttribute]
        public TriggerInputSource InputSource { get; set; }

        /// <summary>
        /// Gets or Sets the trigger timeout.
        /// </summary>
        [DataMemberAttribute]
        public uint Timeout { get; set; }

        /// <summary>
        /// Gets or Sets the trigger delay.
        /// </summary>
        [DataMemberAttribute]
        public uint Delay { get; set; }

        /// <summary>
        /// Gets or Sets the trigger timestamp.
        /// </summary>
        [DataMemberAttribute]
        public uint Timestamp { get; set; }

        /// <summary>
        /// Gets or Sets the trigger level.
        /// </summary>
        [DataMemberAttribute]
        public double Level { get; set; }

        /// <summary>
        /// Set to true to select external triger source
        /// </summary>
        [DataMemberAttribute]
        public bool ExternalTrigger { get; set; }

        /// <summary>
        /// Gets or Sets the Trigger Level Mode.
        /// </summary>
        [DataMemberAttribute]
        public TriggerLevelMode LevelMode { get; set; }
    }
}
