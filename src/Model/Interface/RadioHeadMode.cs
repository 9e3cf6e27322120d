/*
 * Lists radio head modes for the data contract. TX and RX are 0 and 1, and the two trigger modes
 * after them are 2 and 3.
 */
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    [DataContract(Name = "RadioHeadMode")]
    public enum RadioHeadMode
    {
        [EnumMember]
        TX = 0x0000,
        [EnumMember]
        RX = 0x0001,
        //For Envelope Tracker mode
        [EnumMember]
        Trigger = 0x0002,
        [EnumMember]
        NegTrigger = 0x0003
    }
}
