/*
 * Cue that refers to a message by integer index and by GUID. To the base cue's XElement attributes
 * it adds a messageUUID attribute.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;
using System;
using System.Xml.Linq;

namespace ProPresenter.BO.RenderingEngine.Entities.Pro6Cue
{
    public class RVMessageCue : RVCue
    {
        private Int32 _messageIndex;
        private Guid _messageId;

        public Int32 MessageIndex
        {
            get { return _messageIndex; }
            set { _messageIndex = value; }
        }

        public Guid MessageId
        {
            get { return _messageId; }
            set { _messageId = value; }
        }

        public RVMessageCue()
        {            
            DisplayName = "Message";
        }

        /// <summary>
        /// Chains to the default constructor, so the "Message" name is set before the index is
        /// stored.
        /// </summary>
        public RVMessageCue(Int32 MessageIndex)
            :this()
        {
           this.MessageIndex = MessageIndex;            
        }

        public override object Clone()
        {
            return RVPro6Serializer<RVMessageCue>.CloneProObject(this);
        }

        #region IXElementSerializable Members

        public override string GetXElementName()
        {
            return "RVMessageCue";
        }

        public override void ReadXElement(RVSerializerInfo si, XElement node)
        {
            base.ReadXElement(si, node);
            // Only the GUID is read and written. MessageIndex keeps whatever the constructor or
            // caller set and is not part of the XElement form.
            MessageId = node.Attribute(RVCueAttribute.messageUUID, "0").DeserializeGuid();
        }

        public override XElement WriteXElement(RVSerializerMode mode)
        {
            XElement cueNode = base.WriteXElement(mode);
            cueNode.SetAttributeValue(RVCueAttribute.messageUUID, MessageId);
            return cueNode;
        }

        #endregion
    }
}
