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
            var lError = obj as CorrectionData;
            return lError != null && Frequency == lError.Frequency && Gain == lError.Gain && Phase == lError.Phase;
        }

        public override string ToString()
        {
            return string.Format("{0},{1},{2}", Frequency, Gain, Phase);
        }
    }
}
