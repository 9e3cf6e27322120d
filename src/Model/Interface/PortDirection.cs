/*
 * Gives the data contract port direction three values: DL is 0, UL is 1 and the combined DLUL is
 * 2.
 */
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    [DataContract(Name = "PortDirection")]
    public enum PortDirection
    {
        [EnumMember]
        DL = 0x0000,

        [EnumMember]
        UL = 0x0001,

        [EnumMember]
        DLUL = 0x0002
    }
}
