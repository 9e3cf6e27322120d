using System.Linq;
using Keysight.Ccl.Api.UI;

namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.SCPI
{
    /// <summary>
    /// Enumerates the filters.
    /// </summary>
    public enum Filter
    {
        /// <summary>
        /// Samples are bypassed from one end of the chamber to the other with since filtering applied.
        /// </summary>
        [ScpiName("DEFAULT_FILTER")]
        DefaultFilter,

        /// <summary>
        /// Samples are bypassed from one end of the chamber to the other with 2 MHz filtering applied.
        /// </summary>
        [ScpiName("MHz_FILTER")]
        Filter2Mhz
    }
}
