using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// Values run from 0 to 5, so default(Correlation) is ULA_Low. The member comments mark which
    /// entries are MIMO and which are not.
    /// </summary>
    [DataContract(Name = "Correlation")]
    public enum Correlation
    {
        /// <summary>
        /// ULA_Low (MIMO)
        /// </summary>
        [EnumMember] ULA_Low = 0,

        /// <summary>
        /// ULA_Mid (Non-MIMO)
        /// </summary>
        [EnumMember] ULA_Mid = 1,

        /// <summary>
        /// ULA_Mid_A (MIMO)
        /// </summary>
        [EnumMember] ULA_Mid_A = 2,

        /// <summary>
        /// ULA_High (Non-MIMO)
        /// </summary>
        [EnumMember] ULA_High = 3,

        /// <summary>
        /// Xpol_Mid_A (MIMO)
        /// </summary>
        [EnumMember] Xpol_Mid_A = 4,

        /// <summary>
        /// Xpol_High (Non-MIMO)
        /// </summary>
        [EnumMember] Xpol_High = 5,
    }
}
