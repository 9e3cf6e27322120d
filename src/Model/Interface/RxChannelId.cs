/*
 * Lists receive channel identifiers for the data contract in two blocks, 1 to 4 and 101 to 104. No
 * member is zero, so a default value matches no name.
 */
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    [DataContract(Name = "RxChannelId")]
    public enum RxChannelId
    {
        [EnumMember]
        Channel_1 = 1,
        [EnumMember]
        Channel_2 = 2,
        [EnumMember]
        Channel_3 = 3,
        [EnumMember]
        Channel_4 = 4,
        [EnumMember]
        Channel_101 = 101,
        [EnumMember]
        Channel_102 = 102,
        [EnumMember]
        Channel_103 = 103,
        [EnumMember]
        Channel_104 = 104,

    }
}
