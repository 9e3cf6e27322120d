/*
 * Lists the sampling frequencies the service offers through the data contract. Each value is the
 * name's number times 1000, and Sample_61_44 (61440) is the one entry absent from
 * SamplingFrequency.
 */
using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    [DataContract(Name ="ServiceSamplingFrequency")]
    public enum ServiceSamplingFrequency
    {
        //ORT sampling rate
        [EnumMember]
        Sample_30_72 = 30720,
        [EnumMember]
        Sample_61_44 = 61440,
        [EnumMember]
        Sample_122_88 = 122880,
        [EnumMember]
        Sample_245_76 = 245760,
        [EnumMember]
        Sample_491_52 = 491520,
    }
}
