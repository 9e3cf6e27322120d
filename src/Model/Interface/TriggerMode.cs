/*
 * Gives the data contract trigger mode Single as 0 and Repeat as 1, the same numbering that
 * PlayMode uses.
 */
using System;
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    [DataContract(Name = "TriggerMode")]
    public enum TriggerMode
    {
        [EnumMember]
        Single = 0x0000,
        [EnumMember]
        Repeat = 0x0001
    }
}
