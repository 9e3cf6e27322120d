/*
 * Defines enums for radio head mode, noise type and modem test mode. Each member is tagged with a
 * ScpiName string, and the attribute is written out with its full Keysight.Ccl.Api.UI namespace.
 */
using System.ServiceModel;

namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.SCPI
{
    /// <summary>
    /// Implicit values run from TX at 0 to NegTrigger at 3. IControlSubsystem.ModeCmd takes this
    /// type, and ModeQuery returns it.
    /// </summary>
    public enum RadioHeadMode
    {
        [Keysight.Ccl.Api.UI.ScpiName("TX")]
        TX,

        [Keysight.Ccl.Api.UI.ScpiName("RX")]
        RX,

        [Keysight.Ccl.Api.UI.ScpiName("TRIGGER")]
        Trigger,

        [Keysight.Ccl.Api.UI.ScpiName("NEGTRIGGER")]
        NegTrigger,
    }

    public enum NoiseType
    {
        [Keysight.Ccl.Api.UI.ScpiName("CONStant")]
        CONSTANT,

        [Keysight.Ccl.Api.UI.ScpiName("PATTern")]
        PATTERN,

    }

    /// <summary>
    /// Values are explicit, from OFF at 0 to TX_CW at 7, so reordering the members keeps their
    /// numbers.
    /// </summary>
    public enum ModemTestMode
    {
        [Keysight.Ccl.Api.UI.ScpiName("OFF")]
        OFF = 0,

        [Keysight.Ccl.Api.UI.ScpiName("SYNC")]
        SYNC = 1,

        [Keysight.Ccl.Api.UI.ScpiName("RX_TEST")]
        RX_TEST = 2,

        [Keysight.Ccl.Api.UI.ScpiName("TP_TEST")]
        TP_TEST = 3,

        [Keysight.Ccl.Api.UI.ScpiName("TP_MASTER")]
        TP_MASTER = 4,

        [Keysight.Ccl.Api.UI.ScpiName("TP_SLAVE")]
        TP_SLAVE = 5,

        [Keysight.Ccl.Api.UI.ScpiName("FS_CAL")]
        FS_CAL = 6,

        [Keysight.Ccl.Api.UI.ScpiName("TX_CW")]
        TX_CW = 7
    }
}
