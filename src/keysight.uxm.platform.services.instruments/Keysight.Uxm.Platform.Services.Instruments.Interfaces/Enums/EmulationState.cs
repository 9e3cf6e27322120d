using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// Stopped is 0, so an unset state reads as stopped.
    /// </summary>
    [DataContract(Name = "EmulationState")]
    public enum EmulationState
    {
        /// <summary>
        /// Emulation state is Stopped
        /// </summary>
        [EnumMember] Stopped = 0,

        /// <summary>
        /// Emulation state is Paused
        /// </summary>
        [EnumMember] Paused = 1,

        /// <summary>
        /// Emulation state is Started
        /// </summary>
        [EnumMember] Started = 2,
    }
}
