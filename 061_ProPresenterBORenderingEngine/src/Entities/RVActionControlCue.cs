/*
 * Models a control cue that performs one clear or show action. Its own action type is mirrored
 * into the base cue's ActionType, and a readable DisplayName is derived from it. Both read paths
 * bring the private field and the name back in line: the XElement path copies the base's action,
 * and the XmlReader path reads an integer attribute. Writing emits slide attributes plus a
 * controlObject dictionary that holds the action number under the key "Action", which is the
 * attribute the XmlReader path reads back. Clone works through the serializer.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using ProPresenter.Common;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.Common;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    public class RVActionControlCue : RVCue
    {
        private RVCueAction _actionType;
        public Guid SlideID { get; private set; }

        public int SelectionIndex { get; set; }

        public RVCueAction ActionType
        {
            get { return _actionType; }
            // Every assignment, including the one in the constructor, refreshes DisplayName before
            // the change is raised, so listeners never see a stale name. The cue's base action is
            // kept the same, as the document writes and reads that one.
            private set { _actionType = value; base.ActionType = value; SetDisplayName(); OnPropertyChanged("ActionType"); }
        }

        public RVActionControlCue(RVCueAction actionType)
        {
            ActionType = actionType;
        }

        /// <summary>
        /// Maps each known action to a fixed label, for example RVClearLiveBackgroundCue to "Clear
        /// Live Video"; any other value becomes "Unknown Cue".
        /// </summary>
        private void SetDisplayName()
        {
            switch (_actionType)
            {
                case RVCueAction.RVClearAllCue:
                    DisplayName = "Clear All";
                    break;
                case RVCueAction.RVClearAudioCue:
                    DisplayName = "Clear Audio";
                    break;
                case RVCueAction.RVClearBackgroundCue:
                    DisplayName = "Clear Background";
                    break;
                case RVCueAction.RVClearPropsCue:
                    DisplayName = "Clear Props";
                    break;
                case RVCueAction.RVClearLiveBackgroundCue:
                    DisplayName = "Clear Live Video";
                    break;
                case RVCueAction.RVShowLiveBackgroundCue:
                    DisplayName = "Live Video";
                    break;
                default:
                    DisplayName = "Unknown Cue";
                    break;
            }
        }

        public override void ReadXElement(RVSerializerInfo si, XElement node)
        {
            base.ReadXElement(si, node);
            // Reassigning through the setter brings _actionType and DisplayName in line with the
            // action the base just read.
            ActionType = base.ActionType;
        }

        private int GetSlideIndex()
        {
            return 0;
        }

        public override string GetElementName()
        {
            return "RVControlCue";
        }

        protected override void ReadXmlAttributes(XmlReader reader)
        {
            base.ReadXmlAttributes(reader);
        }

        protected override void ReadXmlElements(XmlReader reader)
        {
            base.ReadXmlElements(reader);
            // The value is read from an attribute on the reader's current node. Only non-negative
            // values replace the action; a result of -1, for example, keeps the current one.
            int intTemp = RVSerializerHelper.DeserializeInt(reader.GetAttribute("serialization-native-value"));
            if (intTemp >= 0)
                ActionType = (RVCueAction)intTemp;
        }

        protected override void WriteXmlAttributes(XmlWriter writer)
        {
            base.WriteXmlAttributes(writer);
            writer.WriteAttributeString("slideUUID", RVSerializerHelper.Serialize(SlideID));
            // GetSlideIndex returns 0, so slideIndex is always written as 0.
            writer.WriteAttributeString("slideIndex", RVSerializerHelper.Serialize(GetSlideIndex()));
            writer.WriteAttributeString("filePath", RVSerializerHelper.Default<string>("filePath", string.Empty));
        }

        protected override void WriteXmlElements(XmlWriter writer)
        {
            base.WriteXmlElements(writer);
            writer.WriteStartElement("controlObject");
            writer.WriteAttributeString("containerClass", "NSMutableDictionary");
            // Serialize integer
            int actionType = (int)ActionType;
            writer.WriteStartElement("NSNumber");
            writer.WriteAttributeString("serialization-native-value", RVSerializerHelper.Serialize(actionType));
            writer.WriteAttributeString("serialization-dictionary-key", "Action");
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public override object Clone()
        {
            return DO.Serialization.RVSerializer<RVActionControlCue>.CloneProObject(this);
        }

    }
}
