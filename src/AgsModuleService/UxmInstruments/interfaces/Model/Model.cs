/*
 * Describes hardware to service callers. Connector reports a connector's identity, direction,
 * bandwidth and frequency and power ranges. Component forms a tree of named, versioned parts
 * through its Components list. Both are plain data contracts whose only behaviour is ToString and
 * list setup.
 */
namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract(Name = "Connector")]
    public class Connector
    {
        [DataMember] public ConnectorId Id { get; set; }
        [DataMember] public ConnectorType Type { get; set; }
        [DataMember] public Direction Direction { get; set; }
        [DataMember] public double Bandwidth { get; set; }
        [DataMember] public bool Mutable { get; set; }
        /// <summary>
        /// The obsolete scalar limits are still data members, so they keep serializing next to the
        /// Range properties, and any code that touches them gets a compiler warning.
        /// </summary>
        [DataMember] [Obsolete("MinFreq is deprecated, please use FrequencyRange.From instead.")] public double MinFreq { get; set; }
        [DataMember] [Obsolete("MaxFreq is deprecated, please use FrequencyRange.To instead.")] public double MaxFreq { get; set; }
        [DataMember] [Obsolete("MinPower is deprecated, please use PowerRange.From instead.")] public double MinPower { get; set; }        
        [DataMember] [Obsolete("MaxPower is deprecated, please use PowerRange.To instead.")] public double MaxPower { get; set; }
        [DataMember] public Range FrequencyRange { get; set; }
        [DataMember] [Obsolete("PowerRange is deprecated, please use TxPowerRange and RxPowerRange instead")] public Range PowerRange { get; set; }
        [DataMember] public Range TxPowerRange { get; set; }
        [DataMember] public Range RxPowerRange { get; set; }
        [DataMember] public bool SpectrumInversion { get; set; }

        /// <summary>
        /// Reads From and To on all three ranges, so FrequencyRange, TxPowerRange and RxPowerRange
        /// must be set before calling; the obsolete scalar fields are not printed.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Connector ID: {0}, Type: {1}, Direction: {2}. Mutable: {3}. ", Id, Type, Direction, Mutable) +
                   string.Format("Bandwidth: {0} Hz. SpectrumInversion: {1}. ", Bandwidth, SpectrumInversion) +
                   string.Format("Frequency: [{0}, {1}] Hz. ", FrequencyRange.From, FrequencyRange.To) +
                   string.Format("Tx Power: [{0}, {1}] dBm. ", TxPowerRange.From, TxPowerRange.To) +
                   string.Format("Rx Power: [{0}, {1}] dBm", RxPowerRange.From, RxPowerRange.To);
        }
    }

    [DataContract]
    public class Component
    {
        /// <summary>
        /// Gives every locally built component an empty child list. DataContractSerializer does not
        /// run constructors, so a deserialized component gets Components only from the message.
        /// </summary>
        public Component()
        {
            Components = new List<Component>();
        }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Version { get; set; }
        [DataMember]
        public string Model { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        [DataMember]
        public ComponentType Type { get; set; }
        [DataMember]
        public string ExtraInformation { get; set; }
        [DataMember]
        public IList<Component> Components { get; private set; }
    }
}
