using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// InputCell Object.
    /// </summary>
    [DataContractAttribute]
    public class InputCell
    {
        /// <summary>
        /// Gets or Sets a value indicating the Identification of an input cell.
        /// </summary>
        [DataMemberAttribute]
        public InputCellId Id { get; set; }

        /// <summary>
        /// Gets or Sets a value indicating the configured cell state.
        /// </summary>
        [DataMemberAttribute]
        public bool State { get; set; }

        /// <summary>
        /// Gets or Sets a value connections contained array.
        /// </summary>
        [DataMemberAttribute]
        public InputStream[] Streams { get; set; }

        /// <summary>
        /// Gets or Sets a value indicating the Bandwidth in Hertz.
        /// </summary>
        [DataMemberAttribute]
        public double Bandwidth { get; set; } = double.NaN;

        /// <summary>
        /// Gets or Sets a value indicating the offset in Hertz.
        /// </summary>
        [DataMemberAttribute]
        public double FrequencyOffset { get; set; } = double.NaN;

        /// <summary>
        /// Gets or Sets a value indicating the RF frequency in Hertz.
        /// </summary>
        [DataMemberAttribute]
        public double RfFrequency { get; set; } = double.NaN;

        /// <summary>
        /// Gets or Sets a value indicating the EIP in dBm (signal bandwidth).
        /// </summary>
        [DataMemberAttribute]
        public double EIP { get; set; } = double.NaN;

        /// <summary>
        /// Gets or Sets a value indicating the input filter.
        /// </summary>
        [DataMemberAttribute]
        public InputFilter Filter { get; set; }

        /// <summary>
        /// Gets or Sets a value indicating the definition flag.
        /// </summary>
        [DataMemberAttribute]
        public bool IsDefined { get; set; }

        /// <summary>
        /// ToString.
        /// </summary>
        /// <returns>String with InputCell content.</returns>
        public override string ToString()
        {
            // Scalar fields come first. Doubles left at their NaN initializers print "NaN", which
            // sets unset values apart from 0. IsDefined is not printed.
            var cell = new List<string>
            {
                string.Format (
                    "{0}, State: {1}, Bandwidth: {2}, RfFrequency: {3}, FrequencyOffset: {4}, Filter: {5}, EipValue: {6}",
                    this.Id,
                    this.State,
                    this.Bandwidth,
                    this.RfFrequency,
                    this.FrequencyOffset,
                    this.Filter,
                    this.EIP)
            };

            // Streams is optional. When it is null, the whole section is left out. An empty array
            // still prints the header "[Streams][0]" with no entries.
            if (null != this.Streams)
            {
                cell.Add(string.Format("[Streams][{0}]", this.Streams.Length));
                var counter = 0;
                // Each entry is prefixed with its zero-based index. Elements must be non-null,
                // since ToString is called on each.
                foreach (var stream in this.Streams)
                {
                    cell.Add(string.Format("[{0}]: {1}.", counter, stream.ToString()));
                    counter++;
                }
            }

            // Parts are comma-joined, so a cell with two streams gives four parts: fields, header,
            // [0] and [1].
            return string.Join(",", cell);
        }
    }
}
