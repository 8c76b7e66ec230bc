/*
 * Cue that points at a mask by integer index and by GUID. To the base cue's XElement attributes it
 * adds a maskUUID attribute.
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
    public class RVMaskCue : RVCue
    {
        private Int32 _maskIndex;
        private Guid _maskId;

        public Int32 MaskIndex
        {
            get { return _maskIndex; }
            set { _maskIndex = value; }
        }

        public Guid MaskId
        {
            get { return _maskId; }
            set { _maskId = value; }
        }

        public RVMaskCue()
        {
            DisplayName = "Mask";
        }

        /// <summary>
        /// Chains to the default constructor, so the "Mask" name is set before the index.
        /// </summary>
        public RVMaskCue(Int32 MaskIndex)
            :this()
        {
           this.MaskIndex = MaskIndex;            
        }

        public override object Clone()
        {
            return RVPro6Serializer<RVMaskCue>.CloneProObject(this);
        }

        #region IXElementSerializable Members

        public override string GetXElementName()
        {
            return "RVMaskCue";
        }

        public override void ReadXElement(RVSerializerInfo si, XElement node)
        {
            base.ReadXElement(si, node);
            // Only the GUID is read and written. MaskIndex keeps its constructor value and is not
            // part of the XElement form.
            MaskId = node.Attribute(RVCueAttribute.maskUUID, "0").DeserializeGuid();
        }

        public override XElement WriteXElement(RVSerializerMode mode)
        {
            XElement cueNode = base.WriteXElement(mode);
            cueNode.SetAttributeValue(RVCueAttribute.maskUUID, MaskId);
            return cueNode;
        }

        #endregion
    }
}
