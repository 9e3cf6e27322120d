using System.Linq;
using Keysight.Ccl.Api.UI;

namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.SCPI
{
    /// <summary>
    /// Enumerates the correlations.
    /// </summary>
    public enum CorrelationSCPI
    {
        /// <summary>
        /// The userlink power differential (assuming a 1.0V peak voltage into 50 ohms) from the AWG to the DAQ is 
        /// set to 111.62dB.
        /// </summary>
        [ScpiName("ULA_Low")]
        ULA_Low,

        /// <summary>
        /// The userlink power differential (assuming a 1.0V peak voltage into 50 ohms) from the AWG to the DAQ is 
        /// set to 98.94dB.
        /// </summary>
        [ScpiName("ULA_Mid")]
        ULA_Mid,

        /// <summary>
        /// The userlink power differential (assuming a 0.6V peak voltage into 50 ohms) from the AWG to the DAQ is 
        /// set to 100.4dB. The power differential is the same as ULA_Mid except with different peak voltages.
        /// </summary>
        [ScpiName("ULA_Mid_A")]
        ULA_Mid_A,

        /// <summary>
        /// The userlink power differential (assuming a 1.0V peak voltage into 50 ohms) from the AWG to the DAQ is 
        /// set to 105.0dB. The power differential is the same as Xpol_Mid_A except with different peak voltages.
        /// </summary>
        [ScpiName("ULA_High")]
        ULA_High,

        /// <summary>
        /// The userlink power differential (assuming a 0.6V peak voltage into 50 ohms) from the AWG to the DAQ is 
        /// set to 100.4dB. The power differential is the same as ULA_Mid_A except with different peak voltages.
        /// </summary>
        [ScpiName("Xpol_Mid_A")]
        Xpol_Mid_A,

        /// <summary>
        /// The userlink power differential (assuming a 1.0V peak voltage into 50 ohms) from the AWG to the DAQ is 
        /// set to 105.0dB. The power differential is the same as ULA_High except with different peak voltages.
        /// </summary>
        [ScpiName("Xpol_High")]
        Xpol_High
    }
}
