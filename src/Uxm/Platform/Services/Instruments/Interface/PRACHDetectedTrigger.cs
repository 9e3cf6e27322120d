/*
 * Defines the PRACH-detected external trigger, a FormatExternalTrigger subclass that adds no
 * fields and serializes under the contract name PRACHExtTrigger.
 */
namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// PRACHDetectedTrigger.
    /// </summary>
    [DataContractAttribute(Name = "PRACHExtTrigger")]
    public class PRACHDetectedExternalTrigger : FormatExternalTrigger
    {
        /// <summary>
        /// ToString.
        /// </summary>
        /// <returns>String with PRACHDetectedTrigger content.</returns>
        public override string ToString()
        {
            // Puts the trigger kind before the base description and ends with a comma, the same
            // shape as the other external trigger strings.
            return "PRACHTrigger. " + base.ToString() + ",";
        }
    }
}
