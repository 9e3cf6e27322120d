/*
 * Maps a port number to the direction it serves, defaulting to DLUL, and prints both values
 * separated by a comma.
 */
namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System.Runtime.Serialization;

    [DataContract(Name = "PortDirectionMap")]
    public class PortDirectionMap
    {
        [DataMember]
        public uint Port;

        [DataMember]
        public PortDirection Direction = PortDirection.DLUL;

        public override string ToString()
        {
            return string.Format("{0},{1}", Port, Direction);
        }
    }
}
