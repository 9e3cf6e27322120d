using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// Channel Identifier.
    /// </summary>
    [DataContract(Name = "ChannelId")]
    public enum ChannelId
    {
        /// <summary>
        /// Channel one.
        /// </summary>
        [EnumMember] Channel_1 = 1,

        /// <summary>
        /// Channel two.
        /// </summary>
        [EnumMember] Channel_2 = 2,

        /// <summary>
        /// Channel three.
        /// </summary>
        [EnumMember] Channel_3 = 3,

        /// <summary>
        /// Channel four.
        /// </summary>
        [EnumMember] Channel_4 = 4,

        /// <summary>
        /// Channel five.
        /// </summary>
        [EnumMember] Channel_5 = 5,

        /// <summary>
        /// Channel six.
        /// </summary>
        [EnumMember] Channel_6 = 6,

        /// <summary>
        /// Channel seven.
        /// </summary>
        [EnumMember] Channel_7 = 7,

        /// <summary>
        /// Channel eight.
        /// </summary>
        [EnumMember] Channel_8 = 8,

        /// <summary>
        /// Channel one hundred and one.
        /// </summary>
        [EnumMember] Channel_101 = 101,

        /// <summary>
        /// Channel one hundred and two.
        /// </summary>
        [EnumMember] Channel_102 = 102,

        /// <summary>
        /// Channel one hundred and three.
        /// </summary>
        [EnumMember] Channel_103 = 103,

        /// <summary>
        /// Channel one hundred and four.
        /// </summary>
        [EnumMember] Channel_104 = 104,

        /// <summary>
        /// Channel one hundred and five.
        /// </summary>
        [EnumMember] Channel_105 = 105,

        /// <summary>
        /// Channel one hundred and six.
        /// </summary>
        [EnumMember] Channel_106 = 106,

        /// <summary>
        /// Channel one hundred and seven.
        /// </summary>
        [EnumMember] Channel_107 = 107,

        /// <summary>
        /// Channel one hundred and eight.
        /// </summary>
        [EnumMember] Channel_108 = 108,
    }
}
