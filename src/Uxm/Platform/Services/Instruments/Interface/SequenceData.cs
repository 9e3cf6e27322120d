using System;
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// SequenceData.
    /// </summary>
    [DataContractAttribute]
    public class SequenceData
    {
        /// <summary>
        /// Gets or Sets the Size.
        /// </summary>
        [DataMemberAttribute]
        public uint Size { get; set; }

        /// <summary>
        /// Gets or Sets the Powers.
        /// </summary>
        [DataMemberAttribute]
        public double[] Powers { get; set; }

        /// <summary>
        /// Gets or Sets the RFFrequencies.
        /// </summary>
        [DataMemberAttribute]
        public double[] RFFrequencies { get; set; }

        /// <summary>
        /// Gets or Sets the StepTransition.
        /// </summary>
        [DataMemberAttribute]
        public uint StepTransition { get; set; }

        /// <summary>
        /// Gets or Sets the Duration.
        /// </summary>
        [DataMemberAttribute]
        public uint Duration { get; set; }

        /// <summary>
        /// Gets or Sets the Type.
        /// </summary>
        [DataMemberAttribute]
        public SequenceType Type { get; set; }

        /// <summary>
        /// Gets or Sets the TimeStepOffset.
        /// </summary>
        [DataMemberAttribute]
        public uint[] TimeStepOffset { get; set; }

        /// <summary>
        /// Gets or Sets the ArbStepDurations.
        /// </summary>
        [DataMemberAttribute]
        public uint[] ArbStepDurations { get; set; }

    }
}
