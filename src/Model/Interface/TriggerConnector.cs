/*
 * Lists trigger connectors, published as TriggerConnector although the C# type is TrigConnector.
 * Values start at 1, so a default 0 matches no member.
 */
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    [DataContract(Name ="TriggerConnector")]
    public enum TrigConnector
    {
        [EnumMember]
        TRIG_B1 = 0x0001,
        [EnumMember]
        TRIG_B2 = 0x0002,
        [EnumMember]
        TRIG_A1 = 0x0003,
        [EnumMember]
        TRIG_A2 = 0x0004,
        [EnumMember]
        BNC1 = 0x0005,
        [EnumMember]
        BNC2 = 0x0006

    }
}
