using System.Linq;
using Keysight.Ccl.Api.UI;

namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.SCPI
{
    /// <summary>
    /// Enumerates the triggering mode types.
    /// </summary>
    public enum DAQTriggerSource
    {
        /// <summary>
        /// No trigger will occur unless initiated via the command :DAQ<i> :INITiate.
        /// </summary>
        [ScpiName("HOLD")]
        HOLD,

        /// <summary>
        /// The computer data acquisition will start when the trigger ticks from an external source is provided.
        /// </summary>
        [ScpiName("EXTernal")]
        EXT,

        /// <summary>
        /// The computer data acquisition will start when the test sequence starts at the format trigger.
        /// </summary>
        [ScpiName("FORMat")]
        FORM,

        /// <summary>
        /// The computer data acquisition will start immediately upon reaching the DAQ trigger
        /// point in the test sequence.
        /// </summary>
        [ScpiName("IMMediate")]
        IMM,

        /// <summary>
        /// The computer data acquisition will start immediately or after an optional delay. There is an 
        /// optional coupling feature in which the DAQ repeat count will drive the timer count. The general usage 
        /// is for measurements to occur every 'x' ms. The computer data acquisition will not start 
        /// if an acquisition is already in progress. The AWG will stop and all data will be lost 
        /// if the timer expires and acquisition not complete. Previously the DAQ iteration number was 
        /// incremented upon expiration of the DAQ timer, regardless of acquisition state.
        /// </summary>
        [ScpiName("TIMer")]
        TIM
    }
}
