using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// Enum contracts serialize member names, not numbers. Renaming a member breaks existing
    /// clients, and only EnumMember-marked values can be sent. The default value is Normal.
    /// </summary>
    [DataContract(Name = "AwgMode")]
    public enum AwgMode
    {
        /// <summary>
        /// NOT STANDARD - Continuous wave.
        /// </summary>
        [EnumMember] Normal = 0,

        /// <summary>
        /// NOT STANDARD - Noise playback.
        /// </summary>
        [EnumMember] PNoise = 1,

        /// <summary>
        /// TS Playback Mode.
        /// </summary>
        [EnumMember] TsStream = 2,
    }
}
