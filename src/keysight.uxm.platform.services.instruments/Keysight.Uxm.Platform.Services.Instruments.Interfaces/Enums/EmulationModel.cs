using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// STATIC is 0, so an unset EmulationModel means the static model. Only the TDL entries are
    /// fading models.
    /// </summary>
    [DataContract(Name = "EmulationModel")]
    public enum EmulationModel
    {
        /// <summary>
        /// Same as Channel Model.
        /// </summary>
        [EnumMember] STATIC = 0,

        /// <summary>
        /// Fading Model.
        /// </summary>
        [EnumMember] TDLA30 = 1,

        /// <summary>
        /// Fading Model.
        /// </summary>
        [EnumMember] TDLB100 = 2,

        /// <summary>
        /// Fading Model.
        /// </summary>
        [EnumMember] TDLC60 = 3,

        /// <summary>
        /// Fading Model.
        /// </summary>
        [EnumMember] TDLC300 = 4,
    }
}
