namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// FormatExternalTrigger.
    /// </summary>
    [DataContractAttribute(Name = "FormatTrigger")]
    [KnownTypeAttribute(typeof(PRACHDetectedExternalTrigger))]
    [KnownTypeAttribute(typeof(PowerBasedExternalTrigger))]
    [KnownTypeAttribute(typeof(EVMUnderExternalTrigger))]
    [KnownTypeAttribute(typeof(EVMAboveExternalTrigger))]
    [KnownTypeAttribute(typeof(ExpectedChannelExternalTrigger))]

    public abstract class FormatExternalTrigger : Trigger
    {
        /// <summary>
        /// Gets or Sets the Format Technology.
        /// </summary>
        [DataMemberAttribute]
        public FormatTechnology Technology { get; set; } = FormatTechnology.NR;

        /// <summary>
        /// Gets or Sets the Cell Id.
        /// </summary>
        [DataMemberAttribute]
        public InputCellId CellId { get; set; }

        /// <summary>
        /// Gets or Sets the Trigger Mode.
        /// </summary>
        [DataMemberAttribute]
        public TriggerMode Mode { get; set; }

        /// <summary>
        /// Gets or Sets the Width.
        /// </summary>
        [DataMemberAttribute]
        public int Width { get; set; } = 10;

        /// <summary>
        /// Gets or Sets the Delay in samples.
        /// </summary>
        [DataMemberAttribute]
        public int Delay { get; set; } = 2000;

        /// <summary>
        /// ToString.
        /// </summary>
        /// <returns>String with FormatExternalTrigger content.</returns>
        public override string ToString()
        {
            // Delay is printed before Width, although Width is declared first. An instance left at
            // its initializers prints Delay 2000 and Width 10. base.ToString() appends connector,
            // unit and DCB, so every derived format trigger ends with those three.
            return string.Format(
                "Technology: {0}, Cell: {1}, Mode: {2}, Delay: {3}, Width: {4}, {5},",
                this.Technology,
                this.CellId,
                this.Mode,
                this.Delay,
                this.Width,
                base.ToString());
        }
    }
}
