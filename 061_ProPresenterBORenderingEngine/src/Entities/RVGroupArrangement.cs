/*
 * Keeps an ordered, labeled list of slide groups that belong to a parent presentation, and saves
 * that list as references by group ID. Groups are held as objects, but both XML formats write only
 * each group's ID. Reading turns IDs back into objects through ParentPresentation.GetSlideGroup,
 * so ParentPresentation must be assigned before any read. One handler watches for removals on the
 * arrangement's own list and on the parent's group list, drops every matching entry here and marks
 * the parent dirty. Changes inside the label are raised again as a Label change so bound views
 * refresh.
 */
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.Common;
using ProPresenter.Common.WpfHelpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// WriteXml and GetXElementName both produce an element named RVSongArrangement, and subclasses
    /// can override the XElement name.
    /// </summary>
    [XmlRoot(ElementName = "RVGroupArrangement")]
    public class RVGroupArrangement : ObservableObject, IXmlSerializable, IXElementSerializable
    {
        private Common.RVObservableCollection<RVSlideGroup> _slideGroups;
        /// <summary>
        /// Created empty on first read. Assigning a new list moves the change handler from the old
        /// list to the new one and raises SlideGroups.
        /// </summary>
        public BO.Common.RVObservableCollection<RVSlideGroup> SlideGroups
        {
            get
            {
                if (_slideGroups == null)
                {
                    _slideGroups = new BO.Common.RVObservableCollection<RVSlideGroup>();
                }

                return _slideGroups;
            }
            set
            {
                if (_slideGroups != null)
                {
                    _slideGroups.CollectionChanged -= SlideGroups_CollectionChanged;
                }

                _slideGroups = value;
                if (_slideGroups != null)
                {
                    _slideGroups.CollectionChanged += SlideGroups_CollectionChanged;
                }

                RaisePropertyChanged(nameof(SlideGroups));
            }
        }

        private IRVPresentation _parentPresentation;
        public IRVPresentation ParentPresentation
        {
            get
            {
                return _parentPresentation;
            }
            // Removing the handler before adding it keeps it attached once when the same
            // presentation is assigned again, so a single removal is not handled twice.
            internal set
            {
                _parentPresentation = value;
                _parentPresentation.SlideGroups.CollectionChanged -= SlideGroups_CollectionChanged;
                _parentPresentation.SlideGroups.CollectionChanged += SlideGroups_CollectionChanged;
            }
        }

        /// <summary>
        /// Set in the constructor and replaced by the uuid read during deserialization; groups are
        /// stored by their own IDs, not by this one.
        /// </summary>
        public Guid ID { get; private set; }

        private ProPresenter.BO.Common.RVColoredLabel _label;
        public ProPresenter.BO.Common.RVColoredLabel Label
        {
            get { return _label; }
            set
            {
                if (_label != null)
                {
                    _label.PropertyChanged -= _label_PropertyChanged;
                }

                _label = value;

                if (_label != null)
                {
                    _label.PropertyChanged += _label_PropertyChanged;
                }

                RaisePropertyChanged(nameof(Label));
            }
        }

        /// <summary>
        /// Forwards any change inside the label, such as its name or color, as a change of Label
        /// itself.
        /// </summary>
        void _label_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(nameof(Label));
        }

        public RVGroupArrangement()
        {
            ID = Guid.NewGuid();
        }

        /// <summary>
        /// The group takes this arrangement's parent before it is added, so it belongs to the same
        /// presentation as the list holding it.
        /// </summary>
        public void AddSlideGroup(RVSlideGroup slideGroup)
        {
            slideGroup.ParentPresentation = ParentPresentation;
            SlideGroups.Add(slideGroup);
        }
        public void InsertSlideGroup(int index, RVSlideGroup slideGroup)
        {
            slideGroup.ParentPresentation = ParentPresentation;
            SlideGroups.Insert(index, slideGroup);
        }

        /// <summary>
        /// Clears the group's parent before removing it from the list.
        /// </summary>
        public void RemoveSlideGroup(RVSlideGroup slideGroup)
        {
            slideGroup.ParentPresentation = null;
            SlideGroups.Remove(slideGroup);
        }

        /// <summary>
        /// An index at or past Count is ignored and never reaches RemoveAt.
        /// </summary>
        public void RemoveSlideGroupAt(int index)
        {
            if (index >= SlideGroups.Count)
            {
                return;
            }

            var group = SlideGroups[index];
            SlideGroups.RemoveAt(index);
        }

        /// <summary>
        /// Only Remove actions change the list, but every action, adds included, marks the parent
        /// presentation dirty. Because the handler also runs for the parent's group list, deleting
        /// a group from the presentation removes it from this arrangement too.
        /// </summary>
        void SlideGroups_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    {
                        // Only the first removed item is matched, and every entry equal to it is
                        // removed: a group listed at positions 1 and 4 loses both entries.
                        var deletedArrangements = e.OldItems.OfType<RVSlideGroup>();
                        var deletedGroup = deletedArrangements.FirstOrDefault();

                        //this can occur when deleting a presentation from a library
                        var toRemove = SlideGroups.Where(slideGroup => slideGroup.Equals(deletedGroup));
                        // Copied into a list so the query is not enumerated while SlideGroups is
                        // changing.
                        var toRemoveList = new List<RVSlideGroup>(toRemove);
                        SlideGroups.RemoveRange(toRemoveList);
                        break;
                    }
            }

            ParentPresentation.IsDirty = true;
        }

        #region "IXmlSerializable"

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads the name, color and uuid attributes first, then the group ID list; the reader must
        /// be on or before the arrangement element.
        /// </summary>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            reader.MoveToContent();

            ReadXmlAttributes(reader);

            // Taken before ReadStartElement, which moves past the start tag and would leave
            // IsEmptyElement describing a different node.
            bool empty = reader.IsEmptyElement;
            reader.ReadStartElement();
            if (!empty)
            {
                ReadXmlElements(reader);

                //still have content?
                if (!reader.IsEmptyElement)
                {
                    Guid uuid = Common.RVSerializerHelper.DeserializeGuid(reader.GetAttribute("uuid"));

                    reader.ReadEndElement();
                }
            }
        }

        void ReadXmlAttributes(System.Xml.XmlReader reader)
        {
            Label = Common.RVSerializerHelper.DeserializeLabel(reader.GetAttribute("name"), reader.GetAttribute("color"));
            ID = Common.RVSerializerHelper.DeserializeGuid(reader.GetAttribute("uuid"));
        }

        /// <summary>
        /// Expects the reader on the list element. Each child's serialization-native-value is read
        /// as a GUID and resolved through the parent. IDs with no matching group are skipped, and
        /// the groups that are found are appended in document order.
        /// </summary>
        private void ReadXmlElements(System.Xml.XmlReader reader)
        {
            if (!reader.IsEmptyElement)
            {
                XmlReader subtreeReader = reader.ReadSubtree();
                // The first Read lands on the list element itself and the second on its first
                // child, so the loop starts at the first ID entry.
                subtreeReader.Read();
                subtreeReader.Read();
                while (subtreeReader.IsStartElement())
                {
                    Guid groupID = Common.RVSerializerHelper.DeserializeGuid(subtreeReader.GetAttribute("serialization-native-value"));
                    RVSlideGroup group = ParentPresentation.GetSlideGroup(groupID);
                    if (group != null)
                    {
                        SlideGroups.Add(group);
                    }

                    // Moves past the whole child so the next IsStartElement test sees the
                    // following entry or the list's end tag.
                    Common.RVSerializerHelper.SkipEntireNode(subtreeReader);
                }
                // Consumes the list's end tag, where the outer reader sits once the subtree is
                // used up.
                reader.ReadEndElement();
            }
            else
            {
                // A self-closing list has no children; this consumes it.
                reader.ReadStartElement();
            }
        }

        /// <summary>
        /// The index attribute is this arrangement's position in the parent's GroupArrangements, or
        /// 0 when there is no parent or no list. The groupIDs child holds one NSMutableString per
        /// group, indexed by its list position: three groups get indices 0, 1 and 2.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("RVSongArrangement");

            WriteXmlAttributes(writer);

            int index = 0;
            if (ParentPresentation != null && ParentPresentation.GroupArrangements != null)
            {
                index = ParentPresentation.GroupArrangements.IndexOf(this);
            }
            WriteXmlIndexAttribute(writer, index);

            writer.WriteStartElement("groupIDs");
            writer.WriteAttributeString("containerClass", "NSMutableArray");

            for (int i = 0; i < SlideGroups.Count; i++)
            {
                var slideGroup = SlideGroups[i];

                writer.WriteStartElement("NSMutableString");
                writer.WriteAttributeString("serialization-native-value", Common.RVSerializerHelper.Serialize(slideGroup.ID));
                WriteXmlIndexAttribute(writer, i);
                writer.WriteEndElement();
            }

            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the same output as the other overload, but the caller supplies the arrangement
        /// index, so no IndexOf lookup in the parent is needed.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter writer, int index)
        {
            writer.WriteStartElement("RVSongArrangement");

            WriteXmlAttributes(writer);

            WriteXmlIndexAttribute(writer, index);

            writer.WriteStartElement("groupIDs");
            writer.WriteAttributeString("containerClass", "NSMutableArray");

            for (int i = 0; i < SlideGroups.Count; i++)
            {
                var slideGroup = SlideGroups[i];

                writer.WriteStartElement("NSMutableString");
                writer.WriteAttributeString("serialization-native-value", Common.RVSerializerHelper.Serialize(slideGroup.ID));
                WriteXmlIndexAttribute(writer, i);
                writer.WriteEndElement();
            }

            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        protected virtual void WriteXmlAttributes(System.Xml.XmlWriter writer)
        {
            // Without a label the name is written as an empty string.
            writer.WriteAttributeString("name", Label?.Label ?? "");
            writer.WriteAttributeString("uuid", Common.RVSerializerHelper.Serialize(ID));
            writer.WriteAttributeString("color", Label != null ? Common.RVSerializerHelper.Serialize(Label.LabelColor, true) : null);
        }

        /// <summary>
        /// Both the arrangement and each group ID entry carry their position through this
        /// attribute.
        /// </summary>
        protected virtual void WriteXmlIndexAttribute(System.Xml.XmlWriter writer, int index)
        {
            writer.WriteAttributeString("serialization-array-index", Common.RVSerializerHelper.Serialize(index));
        }
        #endregion

        #region IXElementSerializable Members

        public virtual string GetXElementName()
        {
            return "RVSongArrangement";
        }

        /// <summary>
        /// Writes the same name, uuid and color as the XML path but no index attributes. Group IDs
        /// go into an array element as NSString text, so document order alone carries their order.
        /// SetAttributeValue with a null value leaves the color attribute out when there is no
        /// label.
        /// </summary>
        public virtual XElement WriteXElement(RVSerializerMode mode)
        {
            XElement elemArrangement = new XElement(GetXElementName());

            elemArrangement.SetAttributeValue("name", Label?.Label ?? "");
            elemArrangement.SetAttributeValue("uuid", Common.RVSerializerHelper.Serialize(ID));
            elemArrangement.SetAttributeValue("color", Label != null ? Common.RVSerializerHelper.Serialize(Label.LabelColor, true) : null);

            XElement slideGroupsElem = new XElement("array");
            // ReadXElement finds this array by the same groupIDs ivar name.
            slideGroupsElem.SetElementIvarName("groupIDs");

            foreach (RVSlideGroup slideGroup in SlideGroups)
            {
                XElement groupID = new XElement("NSString");

                groupID.Value = Common.RVSerializerHelper.Serialize(slideGroup.ID);
                slideGroupsElem.Add(groupID);
            }
            elemArrangement.Add(slideGroupsElem);

            return elemArrangement;
        }

        /// <summary>
        /// Resolves each child's text as a group ID through ParentPresentation and skips IDs it
        /// does not know. Resolved groups are appended after any already in SlideGroups.
        /// </summary>
        public virtual void ReadXElement(RVSerializerInfo si, XElement node)
        {
            Label = Common.RVSerializerHelper.DeserializeLabel(node.Attribute("name", ""), node.Attribute("color", ""));
            ID = Common.RVSerializerHelper.DeserializeGuid(node.Attribute("uuid", ""));

            // Without a groupIDs element the arrangement keeps its label and ID but gets no
            // groups.
            XElement slideGroupsElem = node.ElementByIvarName("groupIDs");
            if (slideGroupsElem != null)
            {
                foreach (var item in slideGroupsElem.Elements())
                {
                    Guid slideGroupID = Common.RVSerializerHelper.DeserializeGuid(item.Value);

                    RVSlideGroup group = ParentPresentation.GetSlideGroup(slideGroupID);
                    if (group != null)
                    {
                        SlideGroups.Add(group);
                    }
                }
            }
        }
        #endregion
    }
}
