using Keysight.Ccl.Api.UI;

namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.SCPI
{
    /// <summary>
    /// Propagation channel model states. The uppercase letters give the SCPI short forms: STOP,
    /// PAUS, STAR.
    /// </summary>
    public enum EmulationStateSCPI
    {
        /// <summary>
        /// The Propagation channel model will not consume CPU resources and be bypassed but not stopped.
        /// </summary>
        [ScpiName("STOPped")]
        STOPped,

        /// <summary>
        /// The Propagation channel model is started, processes calls but CPU resources are not consumed.
        /// </summary>
        [ScpiName("PAUSed")]
        PAUSed,

        /// <summary>
        /// The Propagation channel model is fully started, processes calls and consumes CPU resources.
        /// </summary>
        [ScpiName("STARted")]
        STARted
    }
}
