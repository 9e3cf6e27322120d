namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// EVMUnderExternalTrigger.
    /// </summary>
    [DataContractAttribute(Name = "EVMUnderExtTrigger")]
    public class EVMUnderExternalTrigger : FormatExternalTrigger
    {
        /// <summary>
        /// Gets or Sets the Protocol Channel.
        /// </summary>
        [DataMemberAttribute]
        public ProtocolChannel ProtocolChannel { get; set; }

        /// <summary>
        /// Gets or Sets the Trigger EVM power
        /// </summary>
        [DataMemberAttribute]
        public uint EVM { get; set; }

        /// <summary>
        /// ToString.
        /// </summary>
        /// <returns>String with EVMBasedTrigger content.</returns>
        public override string ToString()
        {
            // The label is a fixed literal rather than the type name, so renaming the class leaves
            // log text unchanged. The shared format fields follow, and the text ends with a
            // trailing comma.
            return string.Format("{0}. EVM: {1}, ProtocolChannel: {2}, {3},", "EVMUnderTrigger", this.EVM, this.ProtocolChannel, base.ToString());
        }
    }

    /// <summary>
    /// EVMAboveExternalTrigger.
    /// </summary>
    [DataContractAttribute(Name = "EVMAboveExtTrigger")]
    public class EVMAboveExternalTrigger : FormatExternalTrigger
    {
        /// <summary>
        /// Gets or Sets the Protocol Channel.
        /// </summary>
        [DataMemberAttribute]
        public ProtocolChannel ProtocolChannel { get; set; }

        /// <summary>
        /// Gets or Sets the Trigger EVM power
        /// </summary>
        [DataMemberAttribute]
        public uint EVM { get; set; }

        /// <summary>
        /// ToString.
        /// </summary>
        /// <returns>String with EVMBasedTrigger content.</returns>
        public override string ToString()
        {
            // Same layout as the under-EVM trigger. Only the leading label tells the two apart in
            // logs, since both carry the same EVM and ProtocolChannel fields.
            return string.Format("{0}. EVM: {1}, ProtocolChannel: {2}, {3},", "EVMAboveTrigger", this.EVM, this.ProtocolChannel, base.ToString());
        }
    }
}
