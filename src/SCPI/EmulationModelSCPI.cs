using Keysight.Ccl.Api.UI;

namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.SCPI
{
    /// <summary>
    /// Enumerates the EmulationModel types.
    /// </summary>
    public enum EmulationModelSCPI
    {
        /// <summary>
        /// Normal non-fading system.
        /// </summary>
        [ScpiName("STATIC")]
        STATIC,

        /// <summary>
        /// 30 ns delay spread.
        /// </summary>
        [ScpiName("TDLA30")]
        TDLA30,

        /// <summary>
        /// 100 ns delay spread.
        /// </summary>
        [ScpiName("TDLB100")]
        TDLB100,

        /// <summary>
        /// 60 ns delay spread.
        /// </summary>
        [ScpiName("TDLC60")]
        TDLC60,

        /// <summary>
        /// 300 ns delay spread.
        /// </summary>
        [ScpiName("TDLC300")]
        TDLC300
    }
}
