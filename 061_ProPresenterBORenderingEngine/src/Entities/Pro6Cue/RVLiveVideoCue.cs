/*
 * Cue that carries a live video element together with integer behavior and alignment settings and
 * an optional date added. When reading, it lets the base fill the shared attributes first, then
 * parses its own attributes and hands a nested element node to the live video object. When
 * writing, it adds the same attributes and the live video's own node to the base node.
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
    public class RVLiveVideoCue : RVCue
    {
        private RVLiveVideo _element;
        /// <summary>
        /// Nullable. It is set only from the dateAdded attribute when reading and is written back
        /// unchanged; no constructor assigns it.
        /// </summary>
        private DateTime? _dateAdded;
        private TransitionData _transition;
        private int _behavior;
        private int _alignment;

        public RVLiveVideo LiveVideo
        {
            get
            {
                return _element;
            }
            set
            {
                _element = value;
            }
        }

        public int Behavior
        {
            get
            {
                return this._behavior;
            }
            set
            {
                this._behavior = value;
            }
        }

        public int Alignment
        {
            get
            {
                return this._alignment;
            }
            set
            {
                this._alignment = value;
            }
        }

        /// <summary>
        /// Starts with a fresh live video element, so ReadXElement and WriteXElement can call into
        /// it without a null check.
        /// </summary>
        public RVLiveVideoCue()
        {
            DisplayName = "Live Video";
            LiveVideo = new RVLiveVideo();
        }
        public override object Clone()
        {
            return RVPro6Serializer<RVLiveVideoCue>.CloneProObject(this);
        }

        #region IXElementSerializable Members
        public override string GetXElementName()
        {
            return "RVLiveVideoCue";
        }

        public override void ReadXElement(RVSerializerInfo si, XElement node)
        {
            base.ReadXElement(si, node);
            // Missing behavior or alignment attributes fall back to "0" before conversion to an
            // integer.
            Behavior = RVSerializerHelper.DeserializeInt(StringHelper.Attribute(node, RVCueAttribute.behavior, "0"));
            Alignment = RVSerializerHelper.DeserializeInt(StringHelper.Attribute(node, RVCueAttribute.alignment, "0"));
            _dateAdded = node.Attribute(RVCueAttribute.dateAdded, "").DeserializeDateTimeOrNull();

            // The nested element is looked up by its ivar name and type name. When it is absent,
            // the default element created in the constructor stays in place.
            var elenode = node.ElementByIvarName("element", "RVLiveVideoElement");
            if (elenode != null) LiveVideo.ReadXElement(si, elenode);
        }

        public override XElement WriteXElement(RVSerializerMode mode)
        {
            XElement elenode = base.WriteXElement(mode);
            elenode.SetAttributeValue(RVCueAttribute.behavior, Behavior.Serialize());
            elenode.SetAttributeValue(RVCueAttribute.alignment, Alignment.Serialize());
            elenode.SetAttributeValue(RVCueAttribute.dateAdded, _dateAdded.Serialize());
            elenode.Add(LiveVideo.WriteXElement(mode));
            return elenode;
        }

        #endregion
    }
}
