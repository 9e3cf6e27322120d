using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// LF is 0, so an unset ConnectorType reads as LF. The contract name is pinned, so renaming the
    /// C# type does not change what clients see.
    /// </summary>
    [DataContract(Name = "ConnectorType")]
    public enum ConnectorType
    {
        /// <summary>
        /// Low Frequency.
        /// </summary>
        [EnumMember]
        LF = 0,
        /// <summary>
        /// Intermediate Frequency.
        /// </summary>
        [EnumMember]
        IF = 1,
        /// <summary>
        /// MMWave.
        /// </summary>
        [EnumMember]
        MMW = 2,      
    }
}
