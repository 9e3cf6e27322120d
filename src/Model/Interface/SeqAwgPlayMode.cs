/*
 * Publishes this play mode under the contract name AwgPlayMode instead of its C# type name, with
 * SING as 0 and REP as 1.
 */
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    [DataContract(Name = "AwgPlayMode")]
    public enum SeqAwgPlayMode
    {
        [EnumMember]
        SING = 0x0000,

        [EnumMember]
        REP = 0x0001
    }
}
