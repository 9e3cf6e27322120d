/*
 * Lists three data contract power choices whose stored values are 0, 1 and 2, not the numbers that
 * appear in the member names.
 */
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    [DataContract(Name = "PropsimPower")]
    public enum PropsimPower
    {
        [EnumMember]
        Minus_15 = 0x0,
        [EnumMember]
        Minus_20 = 0x1,
        [EnumMember]
        Minus_25 = 0x2
    }
}
