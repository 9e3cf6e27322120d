/*
 * Declares the enumerations passed through the instrument service contracts, most of them marked
 * for data-contract serialization so each member travels by its name. Members carrying
 * [EnumMember()] with no Value use the member name itself on the wire, so renaming a member
 * changes the serialized form, while renumbering changes only the integer value. The stream and
 * cell index enums share one numbering layout: a zero None plus the ranges 1-16 and 101-116.
 * Because of this, a value cast from one to the other keeps its index.
 */
using System.CodeDom;
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface {

    /// <summary>
    /// Defines the modem test modes
    /// </summary>
    public enum ModemTestMode {
        /// <summary>
        /// Members have no explicit numbers, so they count up from 0 in declaration order: OFF is 0
        /// and TX_CW is 7, and inserting a member in the middle shifts every later value.
        /// </summary>
        [EnumMember()]
        OFF,
        [EnumMember()]
        SYNC,
        [EnumMember()]
        RX_TEST,
        [EnumMember()]
        TP_TEST,
        [EnumMember()]
        TP_MASTER,
        [EnumMember()]
        TP_SLAVE,
        [EnumMember()]
        FS_CAL,
        [EnumMember()]
        TX_CW
    }

    /// <summary>
    /// Defines the converter object index from UL AoAs to CSI module AoA processors
    /// </summary>
    [DataContract(Name = "InputAoAObjectId")]
    public enum InputAoAObjectId {
        /// <summary>
        /// Numbering starts at 1 and no member is 0, so a zero value, which is also the default of
        /// an unset field of this type, matches no named member.
        /// </summary>
        [EnumMember()]
        UL_AoA1 = 1,
        [EnumMember()]
        UL_AoA2 = 2,
        [EnumMember()]
        UL_AoA3 = 3,
        [EnumMember()]
        UL_AoA4 = 4
    }

    /// <summary>
    /// Defines the converter object index from CSI module AoAs to DL AoAs
    /// </summary>
    [DataContract(Name = "OutputAoAObjectId")]
    public enum OutputAoAObjectId {
        /// <summary>
        /// Uses the same 1 to 4 numbering as InputAoAObjectId, so
        /// (OutputAoAObjectId)InputAoAObjectId.UL_AoA3 gives DL_AoA3.
        /// </summary>
        [EnumMember()]
        DL_AoA1 = 1,
        [EnumMember()]
        DL_AoA2 = 2,
        [EnumMember()]
        DL_AoA3 = 3,
        [EnumMember()]
        DL_AoA4 = 4
    }

    /// <summary>
    /// Defines the converter object index from UL AoAs to Control Cells
    /// </summary>
    [DataContract(Name = "InputStreamId")]
    public enum InputStreamId {
        /// <summary>
        /// None is 0 and is therefore the default of an unset field of this type.
        /// </summary>
        [EnumMember()]
        None = 0,
        
        [EnumMember()]
        Stream1 = 1,
        [EnumMember()]
        Stream2 = 2,
        [EnumMember()]
        Stream3 = 3,
        [EnumMember()]
        Stream4 = 4,
        [EnumMember()]
        Stream5 = 5,
        [EnumMember()]
        Stream6 = 6,
        [EnumMember()]
        Stream7 = 7,
        [EnumMember()]
        Stream8 = 8,
        [EnumMember()]
        Stream9 = 9,
        [EnumMember()]
        Stream10 = 10,
        [EnumMember()]
        Stream11 = 11,
        [EnumMember()]
        Stream12 = 12,
        [EnumMember()]
        Stream13 = 13,
        [EnumMember()]
        Stream14 = 14,
        [EnumMember()]
        Stream15 = 15,
        [EnumMember()]
        Stream16 = 16,
            
        /// <summary>
        /// The second range sits exactly 100 above the first, so Stream105 is Stream5 plus 100, and
        /// the values 17 to 100 have no member.
        /// </summary>
        [EnumMember()]
        Stream101 = 101,
        [EnumMember()]
        Stream102 = 102,
        [EnumMember()]
        Stream103 = 103,
        [EnumMember()]
        Stream104 = 104,
        [EnumMember()]
        Stream105 = 105,
        [EnumMember()]
        Stream106 = 106,
        [EnumMember()]
        Stream107 = 107,
        [EnumMember()]
        Stream108 = 108,
        [EnumMember()]
        Stream109 = 109,
        [EnumMember()]
        Stream110 = 110,
        [EnumMember()]
        Stream111 = 111,
        [EnumMember()]
        Stream112 = 112,
        [EnumMember()]
        Stream113 = 113,
        [EnumMember()]
        Stream114 = 114,
        [EnumMember()]
        Stream115 = 115,
        [EnumMember()]
        Stream116 = 116
    }

    /// <summary>
    /// Defines the converter object index for measurement signals
    /// </summary>
    [DataContract(Name = "InputCellId")]
    public enum InputCellId {

        /// <summary>
        /// Holds the same values as InputStreamId, so (InputCellId)InputStreamId.Stream103 is UL103
        /// and None maps to None.
        /// </summary>
        [EnumMember()]
        None = 0,

        [EnumMember()]
        UL1 = 1,
        [EnumMember()]
        UL2 = 2,
        [EnumMember()]
        UL3 = 3,
        [EnumMember()]
        UL4 = 4,
        [EnumMember()]
        UL5 = 5,
        [EnumMember()]
        UL6 = 6,
        [EnumMember()]
        UL7 = 7,
        [EnumMember()]
        UL8 = 8,
        [EnumMember()]
        UL9 = 9,
        [EnumMember()]
        UL10 = 10,
        [EnumMember()]
        UL11 = 11,
        [EnumMember()]
        UL12 = 12,
        [EnumMember()]
        UL13 = 13,
        [EnumMember()]
        UL14 = 14,
        [EnumMember()]
        UL15 = 15,
        [EnumMember()]
        UL16 = 16,

        [EnumMember()]
        UL101 = 101,
        [EnumMember()]
        UL102 = 102,
        [EnumMember()]
        UL103 = 103,
        [EnumMember()]
        UL104 = 104,
        [EnumMember()]
        UL105 = 105,
        [EnumMember()]
        UL106 = 106,
        [EnumMember()]
        UL107 = 107,
        [EnumMember()]
        UL108 = 108,
        [EnumMember()]
        UL109 = 109,
        [EnumMember()]
        UL110 = 110,
        [EnumMember()]
        UL111 = 111,
        [EnumMember()]
        UL112 = 112,
        [EnumMember()]
        UL113 = 113,
        [EnumMember()]
        UL114 = 114,
        [EnumMember()]
        UL115 = 115,
        [EnumMember()]
        UL116 = 116,
    }

    /// <summary>
    /// Defines  the filter
    /// </summary>
    [DataContract(Name = "InputFilter")]
    public enum InputFilter {
        /// <summary>
        /// DefaultFilter is 0, so an unset field of this type reads as DefaultFilter.
        /// </summary>
        [EnumMember()]
        DefaultFilter = 0,
        [EnumMember()]
        Filter_2Mhz = 1,
    }
}
