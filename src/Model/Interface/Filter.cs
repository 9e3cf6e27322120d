/*
 * Defines enums shared by the SCPI contracts: trigger sources and types, cell and AoA object ids,
 * connectors, play mode, timer counter types and link direction. Every enum except LinkDirection
 * tags each member with a ScpiName string from Keysight.Ccl.Api.UI. These strings use the SCPI
 * mixed-case style, where the uppercase letters form the short form, so TIMer shortens to TIM.
 * Where members are numbered implicitly, each takes the previous value plus one, so inserting a
 * member shifts every later value.
 */
using Keysight.Ccl.Api.UI;

namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.SCPI
{
    public enum TriggerSource
    {

        /// <summary>
        /// Members are numbered implicitly, so OUTP is 0 and TIM is 1.
        /// </summary>
        [ScpiName("OUTPut")]
        OUTP,

        [ScpiName("TIMer")]
        TIM
    }

    /// <summary>
    /// GSIG is 0 and each following member adds one, so PTO is 4.
    /// </summary>
    public enum TrigType
    {
        [ScpiName("GSIGnal")]
        GSIG = 0,

        [ScpiName("MTIN")]
        MTIN,

        [ScpiName("MTOut")]
        MTO,

        [ScpiName("TIMed")]
        TIM,

        [ScpiName("PTO")]
        PTO,
    }

    /// <summary>
    /// Values encode direction and group. ALL is 0, DL1 to DL16 count on implicitly to 16, and
    /// DL101 restarts at 101 and reaches 116 at DL116. Every UL member is set explicitly to 1000
    /// plus its number, so UL1 is 1001 and UL116 is 1116. Any nonzero value below 1000 is therefore
    /// downlink, and any value above 1000 is uplink.
    /// </summary>
    public enum InstrumentCellId
    {
        [ScpiName("ALL")]
        ALL = 0,
        [ScpiName("DL1")]
        DL1,
        [ScpiName("DL2")]
        DL2,
        [ScpiName("DL3")]
        DL3,
        [ScpiName("DL4")]
        DL4,
        [ScpiName("DL5")]
        DL5,
        [ScpiName("DL6")]
        DL6,
        [ScpiName("DL7")]
        DL7,
        [ScpiName("DL8")]
        DL8,
        [ScpiName("DL9")]
        DL9,
        [ScpiName("DL10")]
        DL10,
        [ScpiName("DL11")]
        DL11,
        [ScpiName("DL12")]
        DL12,
        [ScpiName("DL13")]
        DL13,
        [ScpiName("DL14")]
        DL14,
        [ScpiName("DL15")]
        DL15,
        [ScpiName("DL16")]
        DL16,

        /// <summary>
        /// Setting DL101 to 101 leaves 17 to 100 unused and keeps DL102 onward equal to the numbers
        /// in their names.
        /// </summary>
        [ScpiName("DL101")]
        DL101 = 101,
        [ScpiName("DL102")]
        DL102,
        [ScpiName("DL103")]
        DL103,
        [ScpiName("DL104")]
        DL104,
        [ScpiName("DL105")]
        DL105,
        [ScpiName("DL106")]
        DL106,
        [ScpiName("DL107")]
        DL107,
        [ScpiName("DL108")]
        DL108,
        [ScpiName("DL109")]
        DL109,
        [ScpiName("DL110")]
        DL110,
        [ScpiName("DL111")]
        DL111,
        [ScpiName("DL112")]
        DL112,
        [ScpiName("DL113")]
        DL113,
        [ScpiName("DL114")]
        DL114,
        [ScpiName("DL115")]
        DL115,
        [ScpiName("DL116")]
        DL116,

        /// <summary>
        /// The UL values are all written out, so unlike the DL block, inserting a member here does
        /// not shift the others.
        /// </summary>
        [ScpiName("UL1")]
        UL1 = 1001,
        [ScpiName("UL2")]
        UL2 = 1002,
        [ScpiName("UL3")]
        UL3 = 1003,
        [ScpiName("UL4")]
        UL4 = 1004,
        [ScpiName("UL5")]
        UL5 = 1005,
        [ScpiName("UL6")]
        UL6 = 1006,
        [ScpiName("UL7")]
        UL7 = 1007,
        [ScpiName("UL8")]
        UL8 = 1008,
        [ScpiName("UL9")]
        UL9 = 1009,
        [ScpiName("UL10")]
        UL10 = 1010,
        [ScpiName("UL11")]
        UL11 = 1011,
        [ScpiName("UL12")]
        UL12 = 1012,
        [ScpiName("UL13")]
        UL13 = 1013,
        [ScpiName("UL14")]
        UL14 = 1014,
        [ScpiName("UL15")]
        UL15 = 1015,
        [ScpiName("UL16")]
        UL16 = 1016,

        [ScpiName("UL101")]
        UL101 = 1101,
        [ScpiName("UL102")]
        UL102 = 1102,
        [ScpiName("UL103")]
        UL103 = 1103,
        [ScpiName("UL104")]
        UL104 = 1104,
        [ScpiName("UL105")]
        UL105 = 1105,
        [ScpiName("UL106")]
        UL106 = 1106,
        [ScpiName("UL107")]
        UL107 = 1107,
        [ScpiName("UL108")]
        UL108 = 1108,
        [ScpiName("UL109")]
        UL109 = 1109,
        [ScpiName("UL110")]
        UL110 = 1110,
        [ScpiName("UL111")]
        UL111 = 1111,
        [ScpiName("UL112")]
        UL112 = 1112,
        [ScpiName("UL113")]
        UL113 = 1113,
        [ScpiName("UL114")]
        UL114 = 1114,
        [ScpiName("UL115")]
        UL115 = 1115,
        [ScpiName("UL116")]
        UL116 = 1116,
    }

    /// <summary>
    /// DL objects run from 1 to 4, and UL objects restart at 101, so UL_AoA3 is 103. No member is
    /// 0, so an unset field of this type holds a value that names no object.
    /// </summary>
    public enum InstrumentAoAObjectId
    {
        [ScpiName("DLAOA1")]
        DL_AoA1 = 1,
        [ScpiName("DLAOA2")]
        DL_AoA2,
        [ScpiName("DLAOA3")]
        DL_AoA3,
        [ScpiName("DLAOA4")]
        DL_AoA4,
        [ScpiName("ULAOA1")]
        UL_AoA1 = 101,
        [ScpiName("ULAOA2")]
        UL_AoA2,
        [ScpiName("ULAOA3")]
        UL_AoA3,
        [ScpiName("ULAOA4")]
        UL_AoA4
    }

    /// <summary>
    /// Values are explicit and grouped. C1 to C16 equal their numbers, and the IF connectors take
    /// 100 to 103. The MMW connectors start at 200, so MMWn is 199 plus n; for example, MMW8 is
    /// 207. Not_Connected is 0, which is also the default value of the type.
    /// </summary>
    public enum SCPIConnectors
    {
        [ScpiName("Not_Connected")]
        Not_Connected = 0,
        [ScpiName("C1")]
        C1 = 1,
        [ScpiName("C2")]
        C2 = 2,
        [ScpiName("C3")]
        C3 = 3,
        [ScpiName("C4")]
        C4 = 4,
        [ScpiName("C5")]
        C5 = 5,
        [ScpiName("C6")]
        C6 = 6,
        [ScpiName("C7")]
        C7 = 7,
        [ScpiName("C8")]
        C8 = 8,
        [ScpiName("C9")]
        C9 = 9,
        [ScpiName("C10")]
        C10 = 10,
        [ScpiName("C11")]
        C11 = 11,
        [ScpiName("C12")]
        C12 = 12,
        [ScpiName("C13")]
        C13 = 13,
        [ScpiName("C14")]
        C14 = 14,
        [ScpiName("C15")]
        C15 = 15,
        [ScpiName("C16")]
        C16 = 16,
        [ScpiName("IF1_1A")]
        IF1_1A = 100,
        [ScpiName("IF1_1B")]
        IF1_1B = 101,
        [ScpiName("IF1_2A")]
        IF1_2A = 102,
        [ScpiName("IF1_2B")]
        IF1_2B = 103,
        [ScpiName("MMW1")]
        MMW1 = 200,
        [ScpiName("MMW2")]
        MMW2 = 201,
        [ScpiName("MMW3")]
        MMW3 = 202,
        [ScpiName("MMW4")]
        MMW4 = 203,
        [ScpiName("MMW5")]
        MMW5 = 204,
        [ScpiName("MMW6")]
        MMW6 = 205,
        [ScpiName("MMW7")]
        MMW7 = 206,
        [ScpiName("MMW8")]
        MMW8 = 207,
    }

    /// <summary>
    /// Single is 0 and Repeat is 1 by implicit numbering.
    /// </summary>
    public enum PlayMode
    {
        [ScpiName("SINGle")]
        Single,

        [ScpiName("REPeat")]
        Repeat
    }

    /// <summary>
    /// Numbered implicitly, from SYSTEM at 0 to PSPARTITION at 3.
    /// </summary>
    public enum TrigTimerCounterType
    {
        [ScpiName("SYSTem")]
        SYSTEM,

        [ScpiName("SAMPle")]
        SAMPLE,

        [ScpiName("PSAMple")]
        PSAMPLE,

        [ScpiName("PSPartition")]
        PSPARTITION
    }

    /// <summary>
    /// This is the only enum in this file whose members carry no ScpiName string.
    /// </summary>
    public enum LinkDirection
    {
        DL = 0,
        UL = 1
    }
}
