/*
 * Cue that refers to a prop by integer index, by GUID and by an optional slide object. Besides the
 * base attributes, it serializes only the GUID, as propUUID.
 */
using System;
using System.Xml.Linq;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Pro6Cue
{
    public class RVPropCue : RVCue
    {
        private Int32 _propIndex;
        private IRVDisplaySlide _propSlide;
        private Guid _propId;

        public Int32 PropIndex
        {
            get { return _propIndex; }
            set { _propIndex = value; }
        }

        public IRVDisplaySlide PropSlide
        {
            get { return _propSlide; }
            set { _propSlide = value; }
        }

        public Guid PropId
        {
            get { return _propId; }
            set { _propId = value; }
        }

        public RVPropCue()
        {
            DisplayName = "Prop";
        }

        /// <summary>
        /// Stores its argument in PropIndex after the default constructor has set the "Prop" name.
        /// </summary>
        public RVPropCue(Int32 layoutIndex)
            : this()
        {
            PropIndex = layoutIndex;
        }

        public override object Clone()
        {
            return RVPro6Serializer<RVPropCue>.CloneProObject(this);
        }

        #region IXElementSerializable Members

        public override string GetXElementName()
        {
            return "RVPropCue";
        }

        public override void ReadXElement(RVSerializerInfo si, XElement node)
        {
            base.ReadXElement(si, node);
            // Of the three references, only PropId round-trips through XElement. PropIndex and
            // PropSlide keep whatever was set in code.
            PropId = node.Attribute(RVCueAttribute.propUUID, "0").DeserializeGuid();
        }

        public override XElement WriteXElement(RVSerializerMode mode)
        {
            XElement cueNode = base.WriteXElement(mode);
            cueNode.SetAttributeValue(RVCueAttribute.propUUID, PropId);
            return cueNode;
        }

        #endregion
    }
}
