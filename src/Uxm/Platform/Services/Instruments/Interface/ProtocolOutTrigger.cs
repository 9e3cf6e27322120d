using System;
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// ProtocolOutTrigger.
    /// </summary>
    [DataContractAttribute(Name = "ProtocolTriggerOut")]
    public class ProtocolOutTrigger : Trigger
    {
        /// <summary>
        /// Gets or sets a value indicating the delay in terms of samples.
        /// </summary>
        [DataMemberAttribute]
        public int Delay;

        /// <summary>
        /// Gets or sets a value indicating the width of the trigger signal in terms of samples.
        /// </summary>
        [DataMemberAttribute]
        public int ExtraWidth;

        /// <summary>
        /// Gets or sets a value indicating the logical interpretation of the trigger signal.
        /// </summary>
        [DataMemberAttribute]
        public bool Polarity;

        /// <summary>
        /// ToString.
        /// </summary>
        /// <returns>String with ProtocolOutTrigger content.</returns>
        public override string ToString()
        {
            // ExtraWidth is labelled "Width" in this text, so logs show Width for that member.
            // Polarity prints as True or False.
            return string.Format(
                "{0}, Delay: {1}, Width: {2}, Polarity: {3}",
                base.ToString(),
                this.Delay,
                this.ExtraWidth,
                this.Polarity);
        }
    }
}
