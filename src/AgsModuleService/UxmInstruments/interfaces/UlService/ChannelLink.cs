/*
 * Links a receive channel to a cell. LinkDL ties it to an output cell through a connector, and
 * LinkUL ties it to an input cell at a stream position. The abstract base holds the channel and is
 * sent polymorphically through KnownType, and each derived Equals builds on the base channel
 * check.
 */
namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System.Runtime.Serialization;

    [DataContract(Name = "ChannelLink")]
    [KnownType(typeof(LinkDL))]
    [KnownType(typeof(LinkUL))]
    public abstract class ChannelLink
    {
        [DataMember]
        public RxChannelId Channel { get; set; }

        public override string ToString()
        {
            return string.Format("Channel: {0}", Channel);
        }

        public override bool Equals(object obj)
        {
            var link = obj as ChannelLink;
            return link != null && Channel == link.Channel;
        }
    }

    [DataContract(Name = "LinkDL")]
    public class LinkDL : ChannelLink
    {
        [DataMember]
        public OutputCellId CellId { get; set; }

        [DataMember]
        public ConnectorId ConnectorId { get; set; }

        public override string ToString()
        {
            return string.Format("{0} connected to {1} using {2}", Channel, CellId, ConnectorId);
        }

        /// <summary>
        /// Requires obj to be a LinkDL, then adds the cell and connector to the base channel check.
        /// </summary>
        public override bool Equals(object obj)
        {
            var link = obj as LinkDL;
            return link != null &&
                   (base.Equals(link) && CellId == link.CellId && ConnectorId == link.ConnectorId);
        }
    }

    [DataContract(Name = "LinkUL")]
    public class LinkUL : ChannelLink
    {
        [DataMember]
        public InputCellId CellId { get; set; }

        [DataMember]
        public int StreamPosition { get; set; }

        public override string ToString()
        {
            return string.Format("{0} connected to {1} StreamPosition: {2}", Channel, CellId, StreamPosition);
        }

        /// <summary>
        /// Compares only the channel and the cell, so StreamPosition does not affect equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            var link = obj as LinkUL;
            return link != null &&
                   (base.Equals(link) && CellId == link.CellId);
        }
    }
}
