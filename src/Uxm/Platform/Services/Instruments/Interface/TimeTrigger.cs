using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// TimeTrigger.
    /// </summary>
    [DataContractAttribute(Name = "TimeTrigger")]
    public class TimeTrigger : Trigger
    {
        /// <summary>
        /// Gets or sets a value indicating the TimeCounter.
        /// </summary>
        [DataMemberAttribute]
        public TimeCounter Time = defaultTime;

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
        /// Gets or sets a value indicating the period in samples.
        /// </summary>
        [DataMemberAttribute]
        public int Period = 307200;

        /// <summary>
        /// ToString.
        /// </summary>
        /// <returns>String with TimeTrigger content.</returns>
        public override string ToString()
        {
            // Defaults print Delay 0, Width 30720 and Period 307200, so the period is ten widths.
            var time = new List<string>
            {
                string.Format(
                    "{0}, Delay: {1}, Width: {2}, Period: {3}",
                    base.ToString(),
                    this.Delay,
                    this.Width,
                    this.Period)
            };
            // Time can be assigned null, and it then prints as "null" instead of throwing.
            if (Time != null)
            {
                time.Add("[Time]: " + this.Time.ToString());
            }
            else
            {
                time.Add("[Time]: null");
            }

            return string.Join(",", time);
        }

        /// <summary>
        /// Built fresh on each read, so triggers never share a counter. The default prints as
        /// "Sample: 0,Packet: 0".
        /// </summary>
        private static TimeCounter defaultTime => new TimeCounter
        {
            SystemCounter = null,
            Packet = 0,
            Sample = 0,
            PsPartition = null
        };

    }
}
