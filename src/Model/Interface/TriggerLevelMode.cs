/*
 * Gives the trigger level mode two values, SINGL as 0 and REPeat as 1, serialized under those
 * exact member names.
 */
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    [DataContract(Name = "TriggerLevelMode")]
    public enum TriggerLevelMode
    {
        [EnumMember]
        SINGL = 0x0000,
        [EnumMember]
        REPeat = 0x0001
    }
}
