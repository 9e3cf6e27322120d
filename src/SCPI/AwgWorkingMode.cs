using Keysight.Ccl.Api.UI;

namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.SCPI
{
    /// <summary>
    /// Enumerates the Awg Working modes.
    /// </summary>
    public enum AwgWorkingMode
    {
        /// <summary>
        /// The uppercase letters give the SCPI short form, such as NORM.
        /// </summary>
        [ScpiName("NORMal")]
        Normal,
        [ScpiName("PNOise")]
        PNoise,
        [ScpiName("TSSTream")]
        TsStream,
    }
}
