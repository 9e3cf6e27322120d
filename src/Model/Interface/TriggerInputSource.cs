/*
 * Lists trigger input sources for the data contract, numbered 0 to 4 in declaration order, so IMM
 * is the default.
 */
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    [DataContract(Name = "TriggerInputSource")]
    public enum TriggerInputSource
    {
        [EnumMember]
        IMM = 0x0000,
        [EnumMember]
        INT = 0x0001,
        [EnumMember]
        VID = 0x0002,
        [EnumMember]
        RFB = 0x0003,
        [EnumMember]
        TS = 0x0004
    }
}
