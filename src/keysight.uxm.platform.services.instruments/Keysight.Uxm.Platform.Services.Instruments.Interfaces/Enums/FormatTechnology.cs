using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// The wire name is Technology, not the type name. Clients bind to that name, so changing it
    /// breaks them, while renaming the C# type does not. None is 0 and is the default.
    /// </summary>
    [DataContract(Name = "Technology")]
    public enum FormatTechnology
    {
        /// <summary>
        /// For removing the Tech label from Format block
        /// </summary>
        [EnumMember] None = 0,

        /// <summary>
        /// For LTE, a technology is supported.
        /// </summary>
        [EnumMember] LTE = 1,

        /// <summary>
        /// For NR, a technology is supported.
        /// </summary>
        [EnumMember] NR = 2,
    }
}
