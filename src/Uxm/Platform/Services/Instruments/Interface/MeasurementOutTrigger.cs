using System;
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// MeasurementOutTrigger.
    /// </summary>
    [DataContractAttribute(Name = "MeasurementOutTrigger")]
    public class MeasurementOutTrigger : Trigger
    {
        /// <summary>
        /// Gets or sets a value indicating the ChannelId.
        /// </summary>
        [DataMemberAttribute]
        public RxChannelId Channel;

        /// <summary>
        /// Gets or sets a value indicating the delay in terms of samples.
        /// </summary>
        [DataMemberAttribute]
        public int Delay;

        /// <summary>
        /// Gets or sets a value indicating the width of the trigger signal in terms of samples.
        /// </summary>
        [DataMemberAttribute]
        public int Width = 30720;

        /// <summary>
        /// Gets or sets a value indicating the continuous mode.
        /// </summary>
        [DataMemberAttribute]
        public bool ContinuousMode = true;

        /// <summary>
        /// ToString.
        /// </summary>
        /// <returns>String with MeasurementOutTrigger content.</returns>
        public override string ToString()
        {
            // Channel is serialized but not printed. Defaults print Delay 0, Width 30720 and
            // ContinuousMode True.
            return string.Format(
                "{0}, Delay: {1}, Width: {2}, ContinuousMode: {3}",
                base.ToString(),
                this.Delay,
                this.Width,
                this.ContinuousMode);
        }
    }
}
