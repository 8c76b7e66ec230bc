/*
 * Wraps one header cue so it can sit in a playlist as an item. Identity, display name and every
 * serialization call are forwarded to the held RVHeaderCue, while selection, activity and the list
 * of containing playlists live on the item itself. Property changes go through OnPropertyChanged,
 * which first runs SetDirtyOnPropertyChanged, so only a rename marks the parent playlist dirty.
 * Setting IsSelected to true also raises the static mSelectedItemHandler, which is shared by all
 * instances. Equality and hashing both use ID, which is the cue's CueID, so two items whose cues
 * share an ID compare equal.
 */
namespace ProPresenter.BO.RenderingEngine.Entities
{
    using System;
    using System.ComponentModel;
    using System.Xml;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using ProPresenter.BO.RenderingEngine.Entities.Interface;
    using ProPresenter.BO.RenderingEngine.Entities.Enum;
    using ProPresenter.BO.RenderingEngine.Entities.Cue;
    using ProPresenter.Common;
    using ProPresenter.DO.Serialization;

    /// <summary>
    /// Signature of the static selection event; it receives the display name of the item being
    /// selected.
    /// </summary>
    public delegate void SelectedItemHandler(string itemName);

    /// <summary>
    /// RVHeaderPlaylistItem Class
    /// Represents Header items in Playlist.
    /// </summary>
    public class RVHeaderPlaylistItem : IRVPlaylistItem, INotifyPropertyChanged, IXmlSerializable, IXElementSerializable
    {
        #region Event
        /// <summary>
        /// Static, so one subscription hears selections from every header item; it fires on each
        /// assignment of true to IsSelected.
        /// </summary>
        public static event SelectedItemHandler mSelectedItemHandler;
        #endregion Event

        #region Public Properties
        public RVHeaderCue HeaderCue { get; set; }
        #endregion Public Properties

        #region Constructors
        public RVHeaderPlaylistItem()
        {
            // ID and the forwarding methods read HeaderCue directly, so a cue must exist from
            // construction onward.
            this.HeaderCue = new RVHeaderCue();
        }

        /// <summary>
        /// Hash code override.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Hashes the same value that Equals compares, which keeps the two consistent for
            // dictionaries and sets; changing ID while the item sits in such a collection leaves
            // it in the wrong bucket.
            return this.ID.GetHashCode();
        }

        /// <summary>
        /// Equals override.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            bool retVal = false;

            // Any object that is not a header item, including null, fails the cast and yields
            // false.
            var item = obj as RVHeaderPlaylistItem;
            if (item != null)
            {
                retVal = this.ID.Equals(item.ID);
            }

            return retVal;
        }
        #endregion Constructors

        #region Public Properties
        /// <summary>
        /// There is no backing field: reads and writes go straight to HeaderCue.CueID, so replacing
        /// HeaderCue, as ReadXml does, also changes the ID.
        /// </summary>
        public Guid ID
        {
            get
            {
                return this.HeaderCue.CueID;
            }
            set
            {
                this.HeaderCue.CueID = value;
            }
        }

        public string Name
        {
            get
            {
                // Returns an empty string instead of throwing when HeaderCue is null.
                return this.HeaderCue == null ? string.Empty : this.HeaderCue.DisplayName;
            }
            set
            {
                // Skipping equal values avoids redundant notifications and a needless dirty mark;
                // NameWithoutExtension is announced as well because its getter simply returns
                // Name.
                if (this.HeaderCue != null && this.HeaderCue.DisplayName != value)
                {
                    this.HeaderCue.DisplayName = value;
                    this.OnPropertyChanged("Name");
                    this.OnPropertyChanged("NameWithoutExtension");
                }
            }
        }

        public string NameWithoutExtension
        {
            get
            {
                return this.Name;
            }
            set 
            {
            }
        }

        public string Path
        {
            get
            {
                // A header has no backing file, so the path is always empty.
                return string.Empty;
            }
            private set
            {
            }
        }

        public Guid ActualParentID { get; set; }
        public RVPlaylist ParentPlaylist { get; set; }

        public RVPlaylistItemType ItemType
        {
            get
            {
                return RVPlaylistItemType.Header;
            }
        }

        private TimeSpan _duration;

        public TimeSpan Duration
        {
            get
            {
                return this._duration;
            }
            private set
            {
                this._duration = value;
            }
        }

        public void PostLoadProcessing()
        {
            if (this.HeaderCue != null)
            {
                this.HeaderCue.PostLoadProcessing();
            }
        }
        #endregion Public Properties

        #region Common Properties
        private bool _isSelected;
        public bool IsSelected
        {
            get
            {
                return this._isSelected;
            }
            set
            {
                // The handler fires before the change check, so assigning true to an item that is
                // already selected still notifies subscribers, while IsSelected is raised only on
                // an actual change.
                if (value == true)
                {
                    if (mSelectedItemHandler != null)
                        mSelectedItemHandler(this.Name);
                }
                if (this._isSelected != value)
                {
                    this._isSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }

        private bool _isActive;
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if (this._isActive != value)
                {
                    this._isActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }

        private List<RVPlaylist> _containingPlaylists;
        public List<RVPlaylist> ContainingPlaylists
        {
            get
            {
                // Created lazily on first access, so callers never see null and can add to the
                // list directly.
                if (this._containingPlaylists == null)
                {
                    this._containingPlaylists = new List<RVPlaylist>();
                }
                return this._containingPlaylists;
            }
        }
        #endregion Common Properties

        #region Public Methods
        public IRVPresentation GetPresentationView()
        {
            // Builds a one-slide presentation from the header cue and marks the parent playlist
            // dirty, so ParentPlaylist must be set before calling.
            RVPresentation pres = new RVPresentation(this.HeaderCue.DisplayName, false);
            this.ParentPlaylist.SetDirty(true);
            RVDisplaySlide slide = RVDisplaySlide.CreateSlide(this.HeaderCue, false);
            pres.AddSlide(slide);
            return pres;
        }

        /// <summary>
        /// Shallow Clone.
        /// </summary>
        /// <returns></returns>
        public IRVPlaylistItem Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <param name="isDeepCopy"></param>
        /// <returns></returns>
        public IRVPlaylistItem Clone(bool isDeepCopy)
        {
            RVHeaderPlaylistItem headerItem;
            // A deep copy round-trips through the serializer and then runs the cue's post-clone
            // step; the clone's list then receives the same playlist references as this item.
            if (isDeepCopy == true)
            {
                headerItem = RVPro6Serializer<RVHeaderPlaylistItem>.CloneProObject(this);
                headerItem.HeaderCue.PostCloneProcessing();
                headerItem.ContainingPlaylists.AddRange(this.ContainingPlaylists);
            }
            else
            {
                // MemberwiseClone copies references, so the shallow copy shares this item's
                // HeaderCue instance, and renaming either item renames both.
                headerItem = MemberwiseClone() as RVHeaderPlaylistItem;
            }

            return headerItem;
        }
        #endregion Public Methods

        #region IXmlSerializable Implementation

        #region GetElementName
        /// <summary>
        /// Calls the existing method on the underlying header cue.
        /// </summary>
        /// <returns></returns>
        public string GetElementName()
        {
            return this.HeaderCue.GetElementName();
        }
        #endregion GetElementName

        #region WriteXml/WriteXmlAttributes/WriteXmlIndexAttribute/WriteXmlElements
        /// <summary>
        /// Both overloads delegate to the cue, so the item is written out as its header cue.
        /// </summary>
        public void WriteXml(XmlWriter writer, int index)
        {
            this.HeaderCue.WriteXml(writer, index);
        }

        public void WriteXml(XmlWriter writer)
        {
            this.HeaderCue.WriteXml(writer);
        }
        #endregion WriteXml/WriteXmlAttributes/WriteXmlIndexAttribute/WriteXmlElements

        #region GetSchema
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            // No schema is supplied; IXmlSerializable expects null here.
            return null;
        }
        #endregion GetSchema

        #region ReadXml/ReadXmlAttributes/ReadXmlElements
        public void ReadXml(XmlReader reader)
        {
            // RVHeaderPlaylistItem itself stands for the cue, so the underlying cue (HeaderCue) is deserialized here.
            this.HeaderCue = new RVHeaderCue();
            // Reading into a new cue means nothing from the previous cue carries over, and the
            // item's ID becomes whatever the XML holds.
            this.HeaderCue.ReadXml(reader);
        }
        #endregion ReadXml/ReadXmlAttributes/ReadXmlElements

        #endregion IXmlSerializable Implementation

        #region INotifyPropertyChanged Implementation

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Marks the item dirty where needed and raises PropertyChanged.
        /// </summary>
        /// <param name="propertyName"></param>
        protected void OnPropertyChanged(string propertyName)
        {
            // Dirty marking runs before any subscriber is notified.
            SetDirtyOnPropertyChanged(propertyName);

            // The delegate is copied into a local, so a subscriber removed between the null check
            // and the call cannot leave it null.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Allows for a little more fine grained dirty framework.
        /// </summary>
        /// <param name="propertyName"></param>
        private void SetDirtyOnPropertyChanged(string propertyName)
        {
            // Of the properties this class announces, only Name marks the playlist dirty;
            // IsSelected, IsActive and NameWithoutExtension fall through to the default case and
            // change nothing.
            switch (propertyName)
            {
                case "Name":
                    SetDirty(true);
                    return;

                // not dirty (not persisted).
                default:
                    return;
            }
        }

        /// <summary>
        /// Marks the parent playlist dirty, if there is one.
        /// </summary>
        /// <param name="isDirty"></param>
        private void SetDirty(bool isDirty)
        {
            // An item not yet attached to a playlist has nowhere to record the change, so nothing
            // happens.
            if (this.ParentPlaylist != null)
            {
                this.ParentPlaylist.SetDirty(isDirty);
            }
        }
        #endregion INotifyPropertyChanged Implementation

        #region IXElementSerializable Implementation

        #region GetXElementName
        public string GetXElementName()
        {
            return this.HeaderCue.GetXElementName();
        }
        #endregion GetXElementName

        #region WriteXElement
        /// <summary>
        /// Like the XmlSerializable members, the XElement read and write are forwarded unchanged to
        /// the cue.
        /// </summary>
        public XElement WriteXElement(RVSerializerMode mode)
        {
            return this.HeaderCue.WriteXElement(mode);
        }
        #endregion WriteXElement

        #region ReadXElement
        public void ReadXElement(RVSerializerInfo si, XElement node)
        {
            this.HeaderCue.ReadXElement(si, node);
        }
        #endregion ReadXElement

        #endregion IXElementSerializable Implementation
    }
}
