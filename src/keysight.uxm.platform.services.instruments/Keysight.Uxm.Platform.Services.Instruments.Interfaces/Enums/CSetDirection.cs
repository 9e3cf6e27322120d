using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// Values run from 0 to 2, so default(CSetDirection) is DL. DLUL only has a meaning together
    /// with a Direction of TX or RX.
    /// </summary>
    [DataContract(Name = "CSetDirection")]
    public enum CSetDirection
    {
        /// <summary>
        /// Downlink (RF, MMW).
        /// </summary>
        [EnumMember] DL = 0,

        /// <summary>
        /// Uplink(IF).
        /// </summary>
        [EnumMember] UL = 1,

        /// <summary>
        /// When used with <see cref="Direction.RX"/> - Loopback uplink chain
        /// When used with <see cref="Direction.TX"/> - Loopback downlink chain
        /// </summary>
        [EnumMember] DLUL = 2,
    }
}
