/*
 * Represents one presentation entry in a playlist. It holds the document's path, an optional
 * display name and the ID of the chosen arrangement, and reaches the presentation itself through
 * an RVPresentationInfo library entry. Reading through ReadXml, ReadXElement or ReadPartialXml
 * (the older dictionary format) only sets the path, name and IDs. The library entry is loaded
 * afterwards by PostLoadProcessing or at construction, and the arrangement object is then resolved
 * lazily from its ID. Both XML writers emit the same four attributes, and bound views learn of
 * changes through PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// Playlist item that refers to a presentation document on disk by its path, optionally with
    /// one of its arrangements. Saved as an "RVDocumentCue".
    /// </summary>
    public class RVPresentationPlaylistItem : IRVPlaylistItem, INotifyPropertyChanged, IXmlSerializable, IXElementSerializable
    {
        private bool _isSelected;
        private bool _isActive;
        private string _name;
        private string _path;
        /// <summary>
        /// Saved and restored arrangement ID; it survives while the library entry is missing, so
        /// GroupArrangement can resolve it later.
        /// </summary>
        private Guid _selectedArrangementId;
        private RVPresentationInfo _presentationDocumentInfo;
        /// <summary>
        /// Cached arrangement object for _selectedArrangementId; null means either not resolved yet
        /// or no arrangement chosen.
        /// </summary>
        private RVGroupArrangement _groupArrangement;
        /// <summary>
        /// Created on the first read of ContainingPlaylists, so that property never returns null.
        /// </summary>
        private List<RVPlaylist> _containingPlaylists;

        /// <summary>
        /// Parameterless constructor required for serialization.
        /// </summary>
        public RVPresentationPlaylistItem()
        {
            // Every instance gets a fresh ID, including clones and items read from XML, which then
            // replace it with the saved UUID unless that reads as Guid.Empty.
            ID = Guid.NewGuid();
        }

        /// <summary>
        /// An item for the presentation at the path; its library entry is loaded at once when
        /// loadInfo is set.
        /// </summary>
        public RVPresentationPlaylistItem(string path, bool loadInfo)
            : this()
        {
            _path = path;
            // Without loadInfo the entry stays null until PostLoadProcessing or an assignment to
            // PresentationDocumentInfo supplies it.
            if (loadInfo)
            {
                LoadInfo();
            }
        }

        /// <summary>
        /// An item for a presentation already open: its library entry is loaded from its path.
        /// </summary>
        public RVPresentationPlaylistItem(IRVPresentation presentation)
            : this(presentation.PresentationPath, true)
        {
        }

        public Guid ID { get; set; }

        /// <summary>
        /// The display name; without one saved, the file name without its extension.
        /// </summary>
        public string Name
        {
            // An empty saved name counts as none. Example: path Songs/Amazing.pro with no saved
            // name gives "Amazing"; a null path gives an empty string.
            get { return string.IsNullOrEmpty(_name) ? System.IO.Path.GetFileNameWithoutExtension(_path ?? string.Empty) : _name; }
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        public string NameWithoutExtension
        {
            // Strips an extension from Name once more, so a saved name such as "Intro.pro" reads
            // as "Intro"; the setter stores the value unchanged as Name.
            get { return System.IO.Path.GetFileNameWithoutExtension(Name); }
            set { Name = value; }
        }

        /// <summary>
        /// Path of the presentation document.
        /// </summary>
        public string Path
        {
            get { return _path; }
            // Raises no change notification and leaves PresentationDocumentInfo and the cached
            // arrangement as they were.
            set { _path = value; }
        }

        public Guid ActualParentID { get; set; }

        public RVPlaylist ParentPlaylist { get; set; }

        public TimeSpan Duration
        {
            // A presentation item reports no length of its own.
            get { return TimeSpan.Zero; }
        }

        public RVPlaylistItemType ItemType
        {
            get { return RVPlaylistItemType.Presentation; }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Notifies only on a real change, unlike Name and PresentationDocumentInfo, which
                // notify on every set.
                if (_isSelected != value)
                {
                    _isSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                if (_isActive != value)
                {
                    _isActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }

        [DataMember]
        public List<RVPlaylist> ContainingPlaylists
        {
            get
            {
                if (_containingPlaylists == null)
                {
                    _containingPlaylists = new List<RVPlaylist>();
                }
                return _containingPlaylists;
            }
        }

        /// <summary>
        /// The library entry of the presentation document.
        /// </summary>
        public RVPresentationInfo PresentationDocumentInfo
        {
            get { return _presentationDocumentInfo; }
            set
            {
                _presentationDocumentInfo = value;
                OnPropertyChanged("PresentationDocumentInfo");
            }
        }

        /// <summary>
        /// The presentation itself, loaded through its library entry.
        /// </summary>
        public IRVPresentation PresentationDocumentItem
        {
            // Null until the library entry is loaded.
            get { return _presentationDocumentInfo == null ? null : _presentationDocumentInfo.Presentation; }
        }

        /// <summary>
        /// The arrangement the item plays; null plays the presentation's slides in order.
        /// </summary>
        public RVGroupArrangement GroupArrangement
        {
            get
            {
                // Resolved only once an ID is set and the library entry exists; if the lookup
                // returns null, the next read tries again.
                if (_groupArrangement == null && _selectedArrangementId != Guid.Empty && _presentationDocumentInfo != null)
                {
                    _groupArrangement = _presentationDocumentInfo.GetGroupArrangement(_selectedArrangementId);
                }
                return _groupArrangement;
            }
            set
            {
                _groupArrangement = value;
                // Keeps the saved ID in step with the object, so serialization writes the new
                // choice; null clears the ID to Guid.Empty.
                _selectedArrangementId = value == null ? Guid.Empty : value.ID;
                OnPropertyChanged("GroupArrangement");
            }
        }

        /// <summary>The ID of the arrangement the item plays (empty for none).</summary>
        public Guid GroupArrangementId
        {
            get { return _selectedArrangementId; }
        }

        /// <summary>The arrangements of the item's presentation (empty while it is not loaded).</summary>
        public IList<RVGroupArrangement> GroupArrangements
        {
            get
            {
                // A presentation of any other IRVPresentation type also yields an empty list.
                RVPresentation presentation = PresentationDocumentItem as RVPresentation;
                // Returns a copy, so callers adding or removing entries do not change the
                // presentation's own list.
                return presentation == null ? new List<RVGroupArrangement>() : new List<RVGroupArrangement>(presentation.GroupArrangements);
            }
        }

        private void LoadInfo()
        {
            // Goes through the property setter, so bound views see the new entry.
            PresentationDocumentInfo = RVPresentationInfo.Load(_path);
        }

        public void PostLoadProcessing()
        {
            // Meant to run after deserialization, which only restores the path. It loads the entry
            // once, and does nothing when an entry is already set or the path is empty.
            if (_presentationDocumentInfo == null && !string.IsNullOrEmpty(_path))
            {
                LoadInfo();
            }
        }

        public IRVPlaylistItem Clone()
        {
            // The clone gets its own new ID and loads nothing; it shares this item's
            // RVPresentationInfo object instead.
            var clone = new RVPresentationPlaylistItem(_path, false);
            clone._name = _name;
            // The arrangement object is not copied; the clone resolves it from the ID on its first
            // GroupArrangement read. Selection, activity and playlists are not copied either.
            clone._selectedArrangementId = _selectedArrangementId;
            clone._presentationDocumentInfo = _presentationDocumentInfo;
            return clone;
        }

        /// <summary>
        /// Tells the views bound to the item that its presentation was changed (e.g. reflowed).
        /// </summary>
        public void PresentationChanged()
        {
            // Raising the notification for PresentationDocumentItem makes bindings re-read the
            // presentation through the current library entry.
            OnPropertyChanged("PresentationDocumentItem");
        }

        public IRVPresentation GetPresentationView()
        {
            return PresentationDocumentItem;
        }

        #region XML Read / Write Methods (IXmlSerializable)

        public string GetElementName()
        {
            return "RVDocumentCue";
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            reader.MoveToContent();
            // Only the attributes are read; the library entry is not loaded here.
            ReadAttributes(reader.GetAttribute("UUID"), reader.GetAttribute("displayName"), reader.GetAttribute("filePath"), reader.GetAttribute("selectedArrangementID"));
            // Moves past the element and everything inside it, leaving the reader on the following
            // node.
            reader.Skip();
        }

        /// <summary>
        /// Reads the item from a dictionary of the older playlist format (entries keyed by
        /// "serialization-dictionary-key", valued by "serialization-native-value").
        /// </summary>
        public void ReadPartialXml(XmlReader reader, bool loadInfo)
        {
            // ReadSubtree limits loading to the current element, so sibling content is left for
            // the caller.
            XElement dictionary = XElement.Load(reader.ReadSubtree());
            // Every nested element is scanned, so a key at any depth counts and a later duplicate
            // overwrites an earlier one. UUID and arrangement are not read here, so the item keeps
            // its new ID and has no arrangement.
            foreach (XElement entry in dictionary.DescendantsAndSelf())
            {
                XAttribute key = entry.Attribute("serialization-dictionary-key");
                XAttribute value = entry.Attribute("serialization-native-value");
                // Elements lacking either attribute are skipped.
                if (key == null || value == null)
                    continue;
                if (key.Value == "filePath")
                    _path = RVSerializerHelper.DeserializeFilePath(value.Value);
                else if (key.Value == "displayName")
                    _name = value.Value;
            }
            if (loadInfo)
            {
                LoadInfo();
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            // Writes attributes only; the caller opens and closes the element around them.
            writer.WriteAttributeString("UUID", RVSerializerHelper.Serialize(ID));
            // Uses Name, so an item without a saved name stores the file-derived name, which then
            // reads back as an explicit name.
            writer.WriteAttributeString("displayName", Name ?? string.Empty);
            writer.WriteAttributeString("filePath", _path ?? string.Empty);
            // An item with no arrangement writes Guid.Empty here.
            writer.WriteAttributeString("selectedArrangementID", RVSerializerHelper.Serialize(_selectedArrangementId));
        }

        public void WriteXml(XmlWriter writer, int index)
        {
            WriteXml(writer);
            // Appends the array position passed by the caller after the usual four attributes.
            writer.WriteAttributeString("serialization-array-index", RVSerializerHelper.Serialize(index));
        }

        #endregion

        #region IXElementSerializable Members

        public string GetXElementName()
        {
            return "RVDocumentCue";
        }

        public XElement WriteXElement(RVSerializerMode mode)
        {
            // Carries the same four attributes as WriteXml, so both formats hold identical data.
            var node = new XElement(GetXElementName());
            node.SetAttributeValue("UUID", RVSerializerHelper.Serialize(ID));
            node.SetAttributeValue("displayName", Name ?? string.Empty);
            node.SetAttributeValue("filePath", _path ?? string.Empty);
            node.SetAttributeValue("selectedArrangementID", RVSerializerHelper.Serialize(_selectedArrangementId));
            return node;
        }

        public void ReadXElement(RVSerializerInfo si, XElement node)
        {
            ReadAttributes(node.Attribute("UUID", "", false), node.Attribute("displayName", "", false), node.Attribute("filePath", "", false), node.Attribute("selectedArrangementID", "", false));
        }

        private void ReadAttributes(string uuid, string displayName, string filePath, string selectedArrangementId)
        {
            Guid id = RVSerializerHelper.DeserializeGuid(uuid);
            // A UUID that reads as Guid.Empty is replaced with a new one, so items never end up
            // with the empty ID.
            ID = id == Guid.Empty ? Guid.NewGuid() : id;
            // Fields are written directly, so reading raises no PropertyChanged.
            _name = displayName;
            _path = RVSerializerHelper.DeserializeFilePath(filePath);
            _selectedArrangementId = RVSerializerHelper.DeserializeGuid(selectedArrangementId);
            // Drops any cached arrangement so that GroupArrangement resolves the newly read ID.
            _groupArrangement = null;
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            // Nothing is raised while no view is subscribed.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
