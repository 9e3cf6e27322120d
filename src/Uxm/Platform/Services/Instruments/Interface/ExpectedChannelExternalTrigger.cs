namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// ExpectedChannelExternalTrigger.
    /// </summary>
    [DataContractAttribute(Name = "ExpectedChanneExtlTrigger")]
    public class ExpectedChannelExternalTrigger : FormatExternalTrigger
    {
        /// <summary>
        /// Gets or Sets the Protocol Channel.
        /// </summary>
        [DataMemberAttribute]
        public ProtocolChannel ProtocolChannel { get; set; }

        /// <summary>
        /// ToString.
        /// </summary>
        /// <returns>String with ExpectedChannelTrigger content.</returns>
        public override string ToString()
        {
            // A fixed label, then the channel, then the shared format trigger fields. It ends with
            // a trailing comma like the other format triggers.
            return string.Format("{0}. ProtocolChannel: {1}, {2},", "ExpectedChannelTrigger", this.ProtocolChannel, base.ToString());
        }
    }
}
