/*
 * Marks a sequence as PERIODIC, value 0, or ARBITRARY, which follows implicitly as 1.
 */
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    [DataContract(Name = "SequenceType")]
    public enum SequenceType
    {
        [EnumMember]
        PERIODIC = 0,

        [EnumMember]
        ARBITRARY
    }
}
