namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// PowerBasedExternalTrigger.
    /// </summary>
    [DataContractAttribute(Name = "PowerExtTrigger")]
    public class PowerBasedExternalTrigger : FormatExternalTrigger
    {
        /// <summary>
        /// Gets or Sets the Trigger Power.
        /// </summary>
        [DataMemberAttribute]
        public double Power { get; set; }

        /// <summary>
        /// ToString.
        /// </summary>
        /// <returns>String with PowerBasedTrigger content.</returns>
        public override string ToString()
        {
            // Power is printed without a unit, before the shared format fields. The literal label
            // is independent of the class name.
            return string.Format("{0}. Power: {1}, {2},", "PowerTrigger", this.Power, base.ToString());
        }
    }
}
