/*
 * Pairs a correction set with the direction it applies to, defaulting to DLUL, and prints the two
 * values separated by a comma.
 */
namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System.Runtime.Serialization;

    [DataContract(Name = "CorrectionSetMap")]
    public class CorrectionSetMap
    {
        [DataMember]
        public CorrectionSet CSet;

        [DataMember]
        public CSetDirection Direction = CSetDirection.DLUL;

        public override string ToString()
        {
            return string.Format("{0},{1}", CSet, Direction);
        }
    }
}
