using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// Reports the state of a sequence through the data contract, starting from STOPPED as zero.
    /// </summary>
    [DataContract(Name = "SequenceStatus")]
    public enum SequenceStatus
    {
        [EnumMember]
        STOPPED = 0,

        /// <summary>
        /// Only STOPPED has an explicit value, so WAITING to ERROR become 1 to 4, and inserting a
        /// member renumbers every member after it.
        /// </summary>
        [EnumMember]
        WAITING,

        [EnumMember]
        RUNNING,

        [EnumMember]
        EXECUTED,

        [EnumMember]
        ERROR
    }
}
