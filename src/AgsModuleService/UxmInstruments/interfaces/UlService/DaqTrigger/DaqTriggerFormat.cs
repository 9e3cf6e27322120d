/*
 * Extends DaqTrigger with triggers tied to a radio format. FormatTrigger adds the input cell and
 * technology, and its subclasses condition on PRACH, power, EVM thresholds or an expected protocol
 * channel. Each Equals checks the concrete type, then chains through FormatTrigger and DaqTrigger,
 * so the base, format and own members must all match. ToString nests the same way, and each layer
 * ends with a comma.
 */
namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// The derived format triggers are listed here, and FormatTrigger itself is listed on
    /// DaqTrigger, so the serializer can resolve the whole chain from a DaqTrigger declaration.
    /// </summary>
    [DataContract(Name = "FormatTrigger")]
    [KnownType(typeof(PRACHTrigger))]
    [KnownType(typeof(PowerTrigger))]
    [KnownType(typeof(EVMUnderTrigger))]
    [KnownType(typeof(EVMAboveTrigger))]
    [KnownType(typeof(ExpectedChannelTrigger))]
    public abstract class FormatTrigger : DaqTrigger
    {
        [DataMember]
        public InputCellId CellId { get; set; }

        [DataMember]
        public FormatTechnology Technology { get; set; }

        /// <summary>
        /// Adds the cell and technology to the base DaqTrigger comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            var trigger = obj as FormatTrigger;
            return trigger != null && base.Equals(obj) && CellId == trigger.CellId && Technology == trigger.Technology;
        }

        public override string ToString()
        {
            return string.Format("Technology: {0}, {1},",
                Technology, base.ToString());
        }
    }

    [DataContract(Name = "PRACHTrigger")]
    public class PRACHTrigger : FormatTrigger
    {
        public override bool Equals(object obj)
        {
            return obj is PRACHTrigger && base.Equals(obj);
        }

        /// <summary>
        /// Gives text such as "PRACHTrigger. Technology: T, &lt;channel&gt;, ArmDelay: 0, Delay: 0,
        /// Pretrigger: 0,,", where the final comma comes from this layer.
        /// </summary>
        public override string ToString()
        {
            return "PRACHTrigger. " + base.ToString() + ",";
        }
    }

    [DataContract(Name = "PowerTrigger")]
    public class PowerTrigger : FormatTrigger
    {
        [DataMember]
        public double Power { get; set; }

        /// <summary>
        /// Power matches within 0.00001. For example, 10.0 and 10.000004 are equal but 10.0 and
        /// 10.00002 are not, and a NaN power never matches.
        /// </summary>
        public override bool Equals(object obj)
        {
            var trigger = obj as PowerTrigger;
            return trigger != null && base.Equals(obj) && Math.Abs(Power - trigger.Power) < 0.00001;
        }

        public override string ToString()
        {
            return string.Format("{0}. Power: {1}, {2},",
                "PowerTrigger", Power, base.ToString());
        }
    }

    [DataContract(Name = "EVMUnderTrigger")]
    public class EVMUnderTrigger : FormatTrigger
    {
        [DataMember]
        public ProtocolChannel ProtocolChannel { get; set; }

        [DataMember]
        public uint EVM { get; set; }

        /// <summary>
        /// EVM and ProtocolChannel are compared exactly, on top of the format and base checks.
        /// </summary>
        public override bool Equals(object obj)
        {
            var trigger = obj as EVMUnderTrigger;
            return trigger != null && base.Equals(obj) && EVM == trigger.EVM && ProtocolChannel == trigger.ProtocolChannel;
        }

        public override string ToString()
        {
            return string.Format("{0}. EVM: {1}, ProtocolChannel: {2}, {3},",
                "EVMUnderTrigger", EVM, ProtocolChannel, base.ToString());
        }
    }

    [DataContract(Name = "EVMAboveTrigger")]
    public class EVMAboveTrigger : FormatTrigger
    {
        [DataMember]
        public ProtocolChannel ProtocolChannel { get; set; }

        [DataMember]
        public uint EVM { get; set; }

        public override bool Equals(object obj)
        {
            var trigger = obj as EVMAboveTrigger;
            // Same rule as EVMUnderTrigger, but the type check keeps the two kinds from matching
            // each other.
            return trigger != null && base.Equals(obj) && EVM == trigger.EVM && ProtocolChannel == trigger.ProtocolChannel;
        }

        public override string ToString()
        {
            return string.Format("{0}. EVM: {1}, ProtocolChannel: {2}, {3},",
                "EVMAboveTrigger", EVM, ProtocolChannel, base.ToString());
        }
    }

    [DataContract(Name = "ExpectedChannelTrigger")]
    public class ExpectedChannelTrigger : FormatTrigger
    {
        [DataMember]
        public ProtocolChannel ProtocolChannel { get; set; }

        public override bool Equals(object obj)
        {
            // Matches only an ExpectedChannelTrigger with the same protocol channel and the same
            // format and base members.
            var trigger = obj as ExpectedChannelTrigger;
            return trigger != null && base.Equals(obj) && ProtocolChannel == trigger.ProtocolChannel;
        }

        public override string ToString()
        {
            return string.Format("{0}. ProtocolChannel: {1}, {2},",
                "ExpectedChannelTrigger", ProtocolChannel, base.ToString());
        }
    }
}
