/*
 * Cue for a social media action. It is identified by its own SocialCueUUID alongside the base
 * CueID, and it carries an integer action code, an index, a duration and a use-specified-time
 * flag. It reuses the base XElement form and adds socialCueUUID and durationTime attributes. Its
 * integer action code shares the actionType attribute with the base ActionType.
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
    public class RVSocialMediaCue : RVCue
    {
        private Int32 _socialIndex;
        private Guid _socialCueUUID;

        /// <summary>
        /// Kept apart from the base ActionType as a plain integer, although both are stored in the
        /// same actionType XML attribute.
        /// </summary>
        private Int32 _actionTypeSocial;
        private Boolean _useSpecifiedTime;
        private Int32 _durationTime;

        public Int32 DurationTime
        {
            get { return _durationTime; }
            set { _durationTime = value; }
        }

        public Int32 ActionTypeSocial
        {
            get { return _actionTypeSocial; }
            set { _actionTypeSocial = value; }
        }

        public Int32 SocialIndex
        {
            get { return _socialIndex; }
            set { _socialIndex = value; }
        }

        public Guid SocialCueUUID
        {
            get { return _socialCueUUID; }
            set { _socialCueUUID = value; }
        }

        /// <summary>
        /// DisplayName is set before ActionType because ActionType's setter runs SetDisplayName,
        /// which replaces only an empty name with "Unknown Cue". DurationTime starts at 1, matching
        /// the default used when reading.
        /// </summary>
        public RVSocialMediaCue()
        {
            SocialCueUUID = Guid.NewGuid();
            DisplayName = "Social Media";
            ActionType = RVCueAction.RVClearAllCue;
            DurationTime = 1;
        }

        public RVSocialMediaCue(Int32 SocialIndex)
            : this()
        {
            this.SocialIndex = SocialIndex;
        }

        public override object Clone()
        {
            return RVPro6Serializer<RVSocialMediaCue>.CloneProObject(this);
        }

        #region IXElementSerializable Members

        public override string GetXElementName()
        {
            return "RVSocialMediaCue";
        }

        public override void ReadXElement(RVSerializerInfo si, XElement node)
        {
            base.ReadXElement(si, node);
            SocialCueUUID = RVSerializerHelper.DeserializeGuid(StringHelper.Attribute(node, RVCueAttribute.socialCueUUID, ""));
            // Reads the same actionType attribute that the base call already parsed into
            // ActionType, and keeps the raw integer here as well.
            ActionTypeSocial = RVSerializerHelper.DeserializeInt(StringHelper.Attribute(node, RVCueAttribute.actionType, "0"));
            // A missing durationTime falls back to "1", the same value the constructor uses.
            DurationTime = RVSerializerHelper.DeserializeInt(StringHelper.Attribute(node, RVCueAttribute.durationTime, "1"));
        }

        public override XElement WriteXElement(RVSerializerMode mode)
        {
            XElement cueNode = base.WriteXElement(mode);
            cueNode.SetAttributeValue(RVCueAttribute.socialCueUUID, RVSerializerHelper.Serialize(SocialCueUUID));
            // Targets the actionType attribute that base.WriteXElement already filled from
            // ActionType, so both values go to one attribute name.
            cueNode.SetAttributeValue(RVCueAttribute.actionType, RVSerializerHelper.Serialize(ActionTypeSocial));
            cueNode.SetAttributeValue(RVCueAttribute.durationTime, RVSerializerHelper.Serialize(DurationTime));
            return cueNode;
        }

        #endregion
    }
}
