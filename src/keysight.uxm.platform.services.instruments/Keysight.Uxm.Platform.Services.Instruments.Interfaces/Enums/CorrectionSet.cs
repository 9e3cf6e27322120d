using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// Numbering is zero based while names are one based. CSET1 is 0 and CSET8 is 7, so the value
    /// is the set number minus one. An unset field therefore means CSET1.
    /// </summary>
    [DataContract(Name = "CorrectionSet")]
    public enum CorrectionSet
    {
        /// <summary>
        /// Correction Set 1.
        /// </summary>
        [EnumMember] CSET1 = 0,

        /// <summary>
        /// Correction Set 2.
        /// </summary>
        [EnumMember] CSET2 = 1,

        /// <summary>
        /// Correction Set 3.
        /// </summary>
        [EnumMember] CSET3 = 2,

        /// <summary>
        /// Correction Set 4.
        /// </summary>
        [EnumMember] CSET4 = 3,

        /// <summary>
        /// Correction Set 5.
        /// </summary>
        [EnumMember] CSET5 = 4,

        /// <summary>
        /// Correction Set 6.
        /// </summary>
        [EnumMember] CSET6 = 5,

        /// <summary>
        /// Correction Set 7.
        /// </summary>
        [EnumMember] CSET7 = 6,

        /// <summary>
        /// Correction Set 8.
        /// </summary>
        [EnumMember] CSET8 = 7,
    }
}
