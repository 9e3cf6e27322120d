/*
 * Lists the output cell identifiers exchanged through the data contract. DL1 to DL16 hold values 1
 * to 16 and DL101 to DL116 hold 101 to 116, so the number in each member name equals its value.
 */
using System.Runtime.Serialization;


namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    [DataContract(Name = "OutputCellId")]
    public enum OutputCellId
    {
        /// <summary>
        /// None is the zero default but has no EnumMember attribute, so the data contract
        /// serializer will not write it into serialized messages.
        /// </summary>
        None = 0x0000,

        [EnumMember]
        DL1 = 0x0001,
        [EnumMember]
        DL2 = 0x0002,
        [EnumMember]
        DL3 = 0x0003,
        [EnumMember]
        DL4 = 0x0004,
        [EnumMember]
        DL5 = 0x0005,
        [EnumMember]
        DL6 = 0x0006,
        [EnumMember]
        DL7 = 0x0007,
        [EnumMember]
        DL8 = 0x0008,
        [EnumMember]
        DL9 = 0x0009,
        [EnumMember]
        DL10 = 0x000A,
        [EnumMember]
        DL11 = 0x000B,
        [EnumMember]
        DL12 = 0x000C,
        [EnumMember]
        DL13 = 0x000D,
        [EnumMember]
        DL14 = 0x000E,
        [EnumMember]
        DL15 = 0x000F,
        [EnumMember]
        DL16 = 0x0010,

        /// <summary>
        /// The second block jumps to 101 instead of continuing from 17, so integers 17 to 100 cast
        /// to this type give no defined member.
        /// </summary>
        [EnumMember]
        DL101 = 101,
        [EnumMember]
        DL102 = 102,
        [EnumMember]
        DL103 = 103,
        [EnumMember]
        DL104 = 104,
        [EnumMember]
        DL105 = 105,
        [EnumMember]
        DL106 = 106,
        [EnumMember]
        DL107 = 107,
        [EnumMember]
        DL108 = 108,
        [EnumMember]
        DL109 = 109,
        [EnumMember]
        DL110 = 110,
        [EnumMember]
        DL111 = 111,
        [EnumMember]
        DL112 = 112,
        [EnumMember]
        DL113 = 113,
        [EnumMember]
        DL114 = 114,
        [EnumMember]
        DL115 = 115,
        [EnumMember]
        DL116 = 116,
    }
}
