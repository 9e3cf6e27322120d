using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    ///     The Direction.
    /// </summary>
    [DataContract(Name = "Direction")]
    public enum Direction
    {
        /// Transmit component.
        [EnumMember] TX = 1,

        /// Receive component.
        [EnumMember] RX = 2,

        /// Full Duplex components.
        [EnumMember] TXRX = 3,
    }
}
