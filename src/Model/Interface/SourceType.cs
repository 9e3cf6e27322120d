/*
 * Chooses the source type for the data contract: CW is 0 and AWG is 1.
 */
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    [DataContract(Name = "SourceType")]
    public enum SourceType
    {
        [EnumMember]
        CW = 0x0000,
        [EnumMember]
        AWG = 0x0001
    }
}
