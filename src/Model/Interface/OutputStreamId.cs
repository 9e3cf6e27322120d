/*
 * Lists the output stream identifiers exchanged through the data contract in two blocks. The block
 * marked FRT holds Stream1 to Stream32 with values 1 to 32, and the block marked ORT holds
 * Stream101 to Stream132 with values 101 to 132. The number in every member name equals its value,
 * so casting that integer to this type gives the stream directly.
 */
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    [DataContract(Name = "OutputStreamId")]
    public enum OutputStreamId
    {
        /// <summary>
        /// None is the zero default but has no EnumMember attribute, so the data contract
        /// serializer will not write it; a field left uninitialized holds this value.
        /// </summary>
        None = 0,

        //FRT
        [EnumMember]
        Stream1 = 0x0001,
        /// <summary>
        /// The hex literals here are ordinary integers read as decimal in the names, for example
        /// 0x000A is Stream10 and 0x0020 is Stream32.
        /// </summary>
        [EnumMember]
        Stream2 = 0x0002,
        [EnumMember]
        Stream3 = 0x0003,
        [EnumMember]
        Stream4 = 0x0004,
        [EnumMember]
        Stream5 = 0x0005,
        [EnumMember]
        Stream6 = 0x0006,
        [EnumMember]
        Stream7 = 0x0007,
        [EnumMember]
        Stream8 = 0x0008,
        [EnumMember]
        Stream9 = 0x0009,
        [EnumMember]
        Stream10 = 0x000A,
        [EnumMember]
        Stream11 = 0x000B,
        [EnumMember]
        Stream12 = 0x000C,
        [EnumMember]
        Stream13 = 0x000D,
        [EnumMember]
        Stream14 = 0x000E,
        [EnumMember]
        Stream15 = 0x000F,
        [EnumMember]
        Stream16 = 0x0010,
        [EnumMember]
        Stream17 = 0x0011,
        [EnumMember]
        Stream18 = 0x0012,
        [EnumMember]
        Stream19 = 0x0013,
        [EnumMember]
        Stream20 = 0x0014,
        [EnumMember]
        Stream21 = 0x0015,
        [EnumMember]
        Stream22 = 0x0016,
        [EnumMember]
        Stream23 = 0x0017,
        [EnumMember]
        Stream24 = 0x0018,
        [EnumMember]
        Stream25 = 0x0019,
        [EnumMember]
        Stream26 = 0x001A,
        [EnumMember]
        Stream27 = 0x001B,
        [EnumMember]
        Stream28 = 0x001C,
        [EnumMember]
        Stream29 = 0x001D,
        [EnumMember]
        Stream30= 0x001E,
        [EnumMember]
        Stream31 = 0x001F,
        /// <summary>
        /// Stream32 ends the first block, and values 33 to 100 are not assigned, so Enum.IsDefined
        /// returns false for any of them.
        /// </summary>
        [EnumMember]
        Stream32 = 0x0020,

        //ORT
        [EnumMember]
        Stream101 = 101,

        /// <summary>
        /// From here the values are written in decimal and run from 102 to 132 without gaps.
        /// </summary>
        [EnumMember]
        Stream102 = 102,
        [EnumMember]
        Stream103 = 103,
        [EnumMember]
        Stream104 = 104,
        [EnumMember]
        Stream105 = 105,
        [EnumMember]
        Stream106 = 106,
        [EnumMember]
        Stream107 = 107,
        [EnumMember]
        Stream108 = 108,
        [EnumMember]
        Stream109 = 109,
        [EnumMember]
        Stream110 = 110,
        [EnumMember]
        Stream111 = 111,
        [EnumMember]
        Stream112 = 112,
        [EnumMember]
        Stream113 = 113,
        [EnumMember]
        Stream114 = 114,
        [EnumMember]
        Stream115 = 115,
        [EnumMember]
        Stream116 = 116,
        [EnumMember]
        Stream117 = 117,
        [EnumMember]
        Stream118 = 118,
        [EnumMember]
        Stream119 = 119,
        [EnumMember]
        Stream120 = 120,
        [EnumMember]
        Stream121 = 121,
        [EnumMember]
        Stream122 = 122,
        [EnumMember]
        Stream123 = 123,
        [EnumMember]
        Stream124 = 124,
        [EnumMember]
        Stream125 = 125,
        [EnumMember]
        Stream126 = 126,
        [EnumMember]
        Stream127 = 127,
        [EnumMember]
        Stream128 = 128,
        [EnumMember]
        Stream129 = 129,
        [EnumMember]
        Stream130 = 130,
        [EnumMember]
        Stream131 = 131,
        [EnumMember]
        Stream132 = 132,
    }
}
