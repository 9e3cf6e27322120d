using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// GSignalTrigger.
    /// </summary>
    [DataContractAttribute(Name = "GSignalTrigger")]
    public class GSignalTrigger : Trigger
    {
        /// <summary>
        /// Expression-bodied, so each read builds a new 20-element array alternating false and
        /// true. Every trigger gets its own copy, and changing one Pattern never changes another.
        /// </summary>
        private static bool[] defaultPattern => new bool[]
            {
                false,
                true,
                false,
                true,
                false,
                true,
                false,
                true,
                false,
                true,
                false,
                true,
                false,
                true,
                false,
                true,
                false,
                true,
                false,
                true
            };

        /// <summary>
        /// Gets or sets a value indicating the bits pattern representing the trigger event, the array.
        /// </summary>
        [DataMemberAttribute]
        public bool[] Pattern = defaultPattern;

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
        /// ToString.
        /// </summary>
        /// <returns>String with GSignalTrigger content.</returns>
        public override string ToString()
        {
            // Pattern must not be null here, because foreach over a null array throws. Bits print
            // as a digit run with no separators, e.g. the default gives "01010101010101010101".
            var patternIntArray = new List<int>();
            foreach (var value in this.Pattern)
            {
                var bit = value ? 1 : 0;
                patternIntArray.Add(bit);
            }
            var time = new List<string>
            {
                string.Format(
                    "{0}, Delay: {1}, Pattern: {2}",
                    base.ToString(),
                    this.Delay,
                    string.Join("", patternIntArray))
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
        /// Built fresh on each read, like defaultPattern, so triggers never share a counter. Packet
        /// and Sample start at 0, while SystemCounter and PsPartition stay unset.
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
