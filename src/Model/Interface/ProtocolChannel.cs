/*
 * Selects the protocol channel for the data contract. ANY is zero, so it is also the value of any
 * uninitialized field of this type.
 */
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    [DataContract(Name = "ProtocolChannel")]
    public enum ProtocolChannel
    {
        [EnumMember]
        ANY = 0x0000,
        [EnumMember]
        PUSCH = 0x0001,
        [EnumMember]
        PUCCH = 0x0002
    }
}
