/*
 * Models data-acquisition triggers for a receive channel. The abstract DaqTrigger holds the
 * channel, arm delay, delay and pretrigger, and supplies Equals, ToString and a shallow Clone.
 * Each derived trigger adds its own members and chains to the base for both comparison and text.
 * KnownType lists every subclass, including the abstract FormatTrigger, so any trigger can be sent
 * where a DaqTrigger is declared.
 */
namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    [KnownType(typeof(ImmediateTrigger))]
    [KnownType(typeof(ExternalTrigger))]
    [KnownType(typeof(TimerPeriodTrigger))]
    [KnownType(typeof(TimerEventTrigger))]
    [KnownType(typeof(HoldTrigger))]
    [KnownType(typeof(FormatTrigger))]
    public abstract class DaqTrigger : ICloneable
    {
        [DataMember]
        public RxChannelId Channel { get; set; }

        [DataMember]
        public ulong ArmDelay { get; set; }       
        
        [DataMember]
        public int Delay { get; set; }

        [DataMember]
        public uint Pretrigger { get; set; }        
        
        /// <summary>
        /// Compares only the base members. The subclasses check their own type first, so triggers
        /// of different kinds with equal base values are not equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var trigger = obj as DaqTrigger;
            return trigger != null &&
                   Channel == trigger.Channel &&
                   ArmDelay == trigger.ArmDelay &&
                   Delay == trigger.Delay &&
                   Pretrigger == trigger.Pretrigger;
        }

        public override string ToString()
        {
            return string.Format("{0}, ArmDelay: {1}, Delay: {2}, Pretrigger: {3}", Channel, ArmDelay, Delay, Pretrigger);
        }

        /// <summary>
        /// MemberwiseClone copies the actual runtime type shallowly: value members are copied and
        /// reference members are shared with the original. Subclasses may override it.
        /// </summary>
        public virtual object Clone()
        {
            return MemberwiseClone();
        }
    }

    [DataContract]
    public class ImmediateTrigger : DaqTrigger
    {
        /// <summary>
        /// The type check keeps this from matching other trigger kinds whose base members agree.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is ImmediateTrigger && base.Equals(obj);
        }

        public override string ToString()
        {
            return "Immediate trigger. " + base.ToString();
        }
    }

    [DataContract]
    public class HoldTrigger : DaqTrigger
    {
        public override bool Equals(object obj)
        {
            return obj is HoldTrigger && base.Equals(obj);
        }

        public override string ToString()
        {
            return "Hold trigger. " + base.ToString();
        }

    }

    [DataContract]
    public class ExternalTrigger : DaqTrigger
    {
        public override bool Equals(object obj)
        {
            return obj is ExternalTrigger && base.Equals(obj);
        }

        public override string ToString()
        {
            return "External trigger. " + base.ToString();
        }
    }

    [DataContract]
    public class TimerPeriodTrigger : DaqTrigger
    {
        [DataMember]
        public uint SampleCounter { get; set; }

        [DataMember]
        public uint PacketPeriod { get; set; }

        [DataMember]
        public uint ActivationPeriodCounter { get; set; }

        /// <summary>
        /// The cast and base.Equals check the type and base members, then all three counters must
        /// match exactly.
        /// </summary>
        public override bool Equals(object obj)
        {
            var trigger = obj as TimerPeriodTrigger;
            return trigger != null && base.Equals(obj) && SampleCounter == trigger.SampleCounter &&
                   PacketPeriod == trigger.PacketPeriod && ActivationPeriodCounter == trigger.ActivationPeriodCounter;
        }

        public override string ToString()
        {
            return string.Format("TimerPeriod trigger. {0}, SampleCounter: {1}, PacketPeriod: {2}, ActivationPeriodCounter: {3}",
                base.ToString(), SampleCounter, PacketPeriod, ActivationPeriodCounter);
        }
    }

    [DataContract]
    public class TimerEventTrigger : DaqTrigger
    {
        [DataMember]
        public ulong SystemCounter { get; set; }

        /// <summary>
        /// Requires a TimerEventTrigger with equal base members and the same SystemCounter.
        /// </summary>
        public override bool Equals(object obj)
        {
            var trigger = obj as TimerEventTrigger;
            return trigger != null && base.Equals(obj) && SystemCounter == trigger.SystemCounter;
        }

        public override string ToString()
        {
            return string.Format("TimerEvent trigger. {0}, SystemCounter: {1}", base.ToString(), SystemCounter);
        }

    }

}
