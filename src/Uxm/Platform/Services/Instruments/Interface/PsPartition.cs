namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// PsPartition.
    /// </summary>
    [DataContractAttribute(Name = "PSPartition")]
    public class PsPartition
    {
        /// <summary>
        /// Gets or Sets packet.
        /// </summary>
        [DataMemberAttribute]
        public ushort Packet { get; set; }

        /// <summary>
        /// Gets or Sets value returns the partition size.
        /// </summary>
        [DataMemberAttribute]
        public ushort PartitionSize { get; set; }

        /// <summary>
        /// Gets or Sets sample of the first data point in the partition.
        /// </summary>
        [DataMemberAttribute]
        public uint Sample { get; set; }

        /// <summary>
        /// ToString.
        /// </summary>
        /// <returns>String with PsPartition content.</returns>
        public override string ToString()
        {
            // Fields print in declaration order: Packet, PartitionSize, Sample.
            return string.Format("Packet: {0}, PartitionSize: {1}, Sample: {2}", this.Packet, this.PartitionSize, this.Sample);
        }

        /// <summary>
        /// Equals.
        /// </summary>
        /// <returns>TRUE EQUALS.</returns>
        /// <param name="obj">OBJ EQUALS.</param>
        public override bool Equals(object obj)
        {
            // A null argument or one of another type is never equal. A derived instance passes the
            // cast and is compared on these three fields only.
            var t = obj as PsPartition;
            if (t != null)
            {
                // Value equality on all three fields. Packet 1, PartitionSize 4, Sample 100 equals
                // any other instance with those values, which TimeCounter.Equals relies on.
                return this.Packet == t.Packet
                    && this.PartitionSize == t.PartitionSize
                    && this.Sample == t.Sample;
            }

            return false;
        }
    }
}
