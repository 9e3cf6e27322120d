/*
 * Gives the data contract play mode two values, Single as 0 and Repeat as 1.
 */
using System;
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    [DataContract(Name = "PlayMode")]
    public enum PlayMode
    {
        [EnumMember]
        Single = 0x0000,
        [EnumMember]
        Repeat = 0x0001
    }
}
