using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// Output Cell Object.
    /// </summary>
    [DataContractAttribute]
    public class OutputCell
    {
        /// <summary>
        /// Gets or Sets a value indicating the cell id.
        /// </summary>
        [DataMemberAttribute]
        public OutputCellId Id { get; set; }

        /// <summary>
        /// Gets or Sets a value indicating the configured cell state.
        /// </summary>
        [DataMemberAttribute]
        public bool State { get; set; }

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
        /// Gets or Sets a value indicating the back-off in dBs.
        /// </summary>
        [DataMemberAttribute]
        public double Backoff { get; set; } = double.NaN;

        /// <summary>
        /// Gets or Sets a value indicating the connectors ids.
        /// </summary>
        [DataMemberAttribute]
        public ConnectorId[] Connectors { get; set; }

        /// <summary>
        /// Gets or Sets a value connections contained array.
        /// </summary>
        [DataMemberAttribute]
        public OutputStream[] Streams { get; set; }

        /// <summary>
        /// Gets or Sets a value indicating the correlation.
        /// </summary>
        [DataMemberAttribute]
        public bool Correlation { get; set; }

        /// <summary>
        /// Gets or Sets a value indicating the definition flag.
        /// </summary>
        [DataMemberAttribute]
        public bool IsDefined { get; set; }

        /// <summary>
        /// ToString.
        /// </summary>
        /// <returns>String with OutputCell content.</returns>
        public override string ToString()
        {
            // Scalar fields come first, and Streams and Connectors follow. NaN initializers show
            // values never set, and IsDefined is not printed.
            var cell = new List<string>
            {
                string.Format (
                    "{0}, State: {1}, Bandwidth: {2}, RfFrequency: {3}, FrequencyOffset: {4}, Backoff: {5}, Correlation: {6}",
                    this.Id,
                    this.State,
                    this.Bandwidth,
                    this.RfFrequency,
                    this.FrequencyOffset,
                    this.Backoff,
                    this.Correlation)
            };

            // A null Streams leaves the section out. An empty array prints the header with a count
            // of 0.
            if (null != this.Streams)
            {
                cell.Add(string.Format("[Streams][{0}]", this.Streams.Length));
                var counter = 0;
                foreach (var stream in this.Streams)
                {
                    // Each entry is prefixed with its zero-based index. Stream elements must be
                    // non-null, since ToString is called on each.
                    cell.Add(string.Format("[{0}]: {1}.", counter, stream.ToString()));
                    counter++;
                }
            }

            // Connectors follow the streams, and their counter restarts at 0. Index values repeat
            // across the two sections, and only the preceding header tells them apart.
            if (null != this.Connectors)
            {
                cell.Add(string.Format("[Connectors][{0}]", this.Connectors.Length));
                var counter = 0;
                foreach (var connector in this.Connectors)
                {
                    cell.Add(string.Format("[{0}]: {1}.", counter, connector.ToString()));
                    counter++;
                }
            }

            // Example: two streams and one connector give six comma-joined parts: fields,
            // [Streams][2], [0], [1], [Connectors][1], [0].
            return string.Join(",", cell);
        }
    }
}
