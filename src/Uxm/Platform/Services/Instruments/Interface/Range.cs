using System;
using System.Linq;
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// Range.
    /// </summary>
    [DataContractAttribute]
    public class Range
    {
        /// <summary>
        /// Gets or Sets the lower bound.
        /// </summary>
        [DataMemberAttribute]
        public double From { get; set; }

        /// <summary>
        /// Gets or Sets the upper bound.
        /// </summary>
        [DataMemberAttribute]
        public double To { get; set; }

        /// <summary>
        /// Checks if in range, Inclusive
        /// </summary>
        /// <param name="value">Value to be checked</param>
        /// <returns>True if it is in range</returns>
        public bool IsIn(double value)
        {
            // double.CompareTo orders NaN below every number. A NaN value is therefore outside,
            // unless From or To is NaN. A NaN From puts no lower limit on a numeric value.
            if (value.CompareTo(From) <= -1 || value.CompareTo(To) >= 1)
            {
                // Lets the endpoints themselves pass even when From is greater than To. Example:
                // From 5, To 1 accepts 5 and 1 but rejects 3.
                if (value.CompareTo(From) != 0)
                {
                    return value.CompareTo(To) == 0;
                }
            }

            // Reached for values between From and To, or equal to either, so both bounds are
            // inclusive. Example: From 1, To 5 accepts 1 and 5 and rejects 0 and 6.
            return true;
        }

        /// <summary>
        /// ToString.
        /// </summary>
        /// <returns>String with Range content.</returns>
        public override string ToString()
        {
            return string.Format(":Range from {0}, to {1}.", this.From, this.To);
        }
    }
}
