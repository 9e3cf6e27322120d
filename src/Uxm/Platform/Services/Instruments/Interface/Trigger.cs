using System;
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// Trigger.
    /// </summary>
    [DataContractAttribute(Name = "Trigger")]
    [KnownTypeAttribute(typeof(MeasurementInTrigger))]
    [KnownTypeAttribute(typeof(MeasurementOutTrigger))]
    [KnownTypeAttribute(typeof(TimeTrigger))]
    [KnownTypeAttribute(typeof(GSignalTrigger))]
    [KnownTypeAttribute(typeof(ProtocolOutTrigger))]
    [KnownTypeAttribute(typeof(FormatExternalTrigger))]
    public abstract class Trigger
    {
        /// <summary>
        /// Gets or sets a value indicating the PhysicalConnector.
        /// </summary>
        [DataMemberAttribute]
        public TrigConnector Connector { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the position of this TriggerConnector within their type.
        /// </summary>
        [DataMemberAttribute]
        public int UnitId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the value shall be set to "1" in order to follow the specification.
        /// </summary>
        [DataMemberAttribute]
        public int DCB { get; set; } = 1;

        /// <summary>
        /// ToString.
        /// </summary>
        /// <returns>String with Trigger content.</returns>
        public override string ToString()
        {
            // Every derived trigger starts or ends its text with this, so changing the layout
            // changes all trigger log lines. DCB defaults to 1, the value its doc requires.
            return string.Format("{0}, Unit: {1}, DCB: {2}", this.Connector, this.UnitId, this.DCB);
        }
    }
}
