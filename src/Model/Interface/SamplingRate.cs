/*
 * Lists sampling rate options for the data contract. Each value is the name's number times 1000,
 * so Rate_1228_8 is 1228800.
 */
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    [DataContract(Name = "SamplingRate")]
    public enum SamplingRate
    {
        //ORT sampling rate
        [EnumMember]
        Rate_30_72 = 30720,
        [EnumMember]
        Rate_122_88 = 122880,
        [EnumMember]
        Rate_245_76 = 245760,
        [EnumMember]
        Rate_1228_8 = 1228800,
    }
}
