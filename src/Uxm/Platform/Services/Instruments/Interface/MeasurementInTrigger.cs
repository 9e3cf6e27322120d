using System;
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// MeasurementInTrigger.
    /// </summary>
    [DataContractAttribute(Name = "MeasurementInTrigger")]
    public class MeasurementInTrigger : Trigger
    {
        /// <summary>
        /// Gets or sets a value indicating the ChannelId.
        /// </summary>
        [DataMemberAttribute]
        public RxChannelId Channel;

        /// <summary>
        /// ToString.
        /// </summary>
        /// <returns>String with MeasurementInTrigger content.</returns>
        public override string ToString()
        {
            // Channel is serialized but not printed. The text is only connector, unit and DCB from
            // Trigger.
            return base.ToString();
        }
    }
}
