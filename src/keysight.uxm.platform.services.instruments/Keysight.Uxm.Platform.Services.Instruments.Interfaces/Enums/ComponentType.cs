using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// Component type.
    /// </summary>
    [DataContract]
    public enum ComponentType
    {
        /// <summary>
        /// Hardware component.
        /// </summary>
        [EnumMember]
        Hardware = 0,

        /// <summary>
        /// Software component.
        /// </summary>
        [EnumMember]
        Software = 1,
    }
}
