/*
 * Stores one correction point, a gain and a phase at a frequency. Equals uses == on all three
 * doubles, so values must be identical and a NaN value never matches.
 */
namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System.Runtime.Serialization;

    [DataContract(Name = "CorrectionData")]
    public class CorrectionData
    {
        [DataMember]
        public double Frequency;

        [DataMember]
        public double Gain;

        [DataMember]
        public double Phase;
        public override bool Equals(object obj)
        {
            var data = obj as CorrectionData;
            return data != null && Frequency == data.Frequency && Gain == data.Gain && Phase == data.Phase;
        }

        public override string ToString()
        {
            return string.Format("{0},{1},{2}", Frequency, Gain, Phase);
        }
    }
}
