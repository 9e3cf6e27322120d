namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// TimeCounter.
    /// </summary>
    [DataContractAttribute(Name = "TimeCounter")]
    public class TimeCounter
    {
        /// <summary>
        /// Gets or Sets value of timer counter in samples (least significant 32 bits only).
        /// </summary>
        [DataMemberAttribute]
        public ulong? SystemCounter { get; set; }

        /// <summary>
        /// Gets or Sets first valid data position.
        /// </summary>
        [DataMemberAttribute]
        public uint? Sample { get; set; }

        /// <summary>
        /// Gets or Sets packet number.
        /// </summary>
        [DataMemberAttribute]
        public uint? Packet { get; set; }

        /// <summary>
        /// Gets or Sets PsPartition data.
        /// </summary>
        [DataMemberAttribute]
        public PsPartition PsPartition { get; set; }

        /// <summary>
        /// ToString.
        /// </summary>
        /// <returns>String with TimeCounter content.</returns>
        public override string ToString()
        {
            // Only members that hold a value are listed, so a counter with nothing set prints an
            // empty string. The trigger default prints "Sample: 0,Packet: 0".
            var time = new List<string>();
            if (this.SystemCounter.HasValue)
            {
                time.Add(string.Format("SystemCounter: {0}", this.SystemCounter.Value));
            }

            if (this.Sample.HasValue)
            {
                time.Add(string.Format("Sample: {0}", this.Sample.Value));
            }

            if (this.Packet.HasValue)
            {
                time.Add(string.Format("Packet: {0}", this.Packet.Value));
            }

            // PsPartition is optional. When present, its own text is appended as the last part.
            if (this.PsPartition != null)
            {
                time.Add(this.PsPartition.ToString());
            }

            return string.Join(",", time);
        }

        /// <summary>
        /// Equals.
        /// </summary>
        /// <returns>TRUE EQUALS.</returns>
        /// <param name="obj">OBJ EQUALS.</param>
        public override bool Equals(object obj)
        {
            // A null argument or one of another type is never equal.
            var t = obj as TimeCounter;
            if (t != null)
            {
                // Nullable == is true when both sides are null and false when only one is.
                // object.Equals deals with a null PsPartition on either side before calling
                // PsPartition.Equals. Two default counters are therefore equal.
                return this.SystemCounter == t.SystemCounter
                    && this.Sample == t.Sample
                    && this.Packet == t.Packet
                    && object.Equals(this.PsPartition, t.PsPartition);
            }
            else
            {
                return false;
            }
        }
    }
}
