using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Linq;
using ProPresenter.DO.Serialization;
using System.ComponentModel;
using ProPresenter.BO.RenderingEngine.Entities.Cue;
using ProPresenter.Common;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// Represents a web playlist item in a playlist
    /// </summary>
    [Serializable()]
    public class RVWebPlaylistItem : IRVPlaylistItem, INotifyPropertyChanged,
        IXmlSerializable, IXElementSerializable
    {
        /// <summary>
        /// Selection, active state and the containing-playlist cache are runtime UI state and are
        /// excluded from serialization.
        /// </summary>
        [field: NonSerialized()]
        private bool _isSelected;

        [field: NonSerialized()]
        private bool _isActive;

        [field: NonSerialized()]
        private List<RVPlaylist> _containingPlaylists = null;

        /// <summary>
        /// No need to separately serialize the ID of the web browser cue, as it is serializeable, and we do not need an 
        /// extra ID for the item
        /// </summary>
        public RVWebBrowserCue WebBrowserCue { get; set; }

        /// <summary>
        /// Identifier for the list item
        /// </summary>
        [DataMember()]
        public Guid ID 
        {
            get
            {
                // The ID is stored on the web browser cue, not on this item. Replacing
                // WebBrowserCue, as ReadXml does, changes the item's ID, hash code and equality.
                // Both accessors need a cue to be present.
                return WebBrowserCue.CueID;
            }
            set
            {
                WebBrowserCue.CueID = value;
            }
        }

        /// <summary>
        /// Name of the web playlist item
        /// </summary>
        /// <value>A string value representing the name value</value>
        [DataMember()]
        public string Name
        {
            get
            {
                if (WebBrowserCue == null)
                {
                    return string.Empty;
                }

                return WebBrowserCue.DisplayName;
            }
            set
            {
                // Ignored while there is no cue or the name is unchanged, so a no-op assignment
                // raises nothing and marks nothing dirty.
                if (WebBrowserCue != null && WebBrowserCue.DisplayName != value)
                {
                    WebBrowserCue.DisplayName = value;

                    OnPropertyChanged("Name");
                    // NameWithoutExtension mirrors Name, so bindings to it must be notified as
                    // well.
                    OnPropertyChanged("NameWithoutExtension");
                }
            }
        }

        public string NameWithoutExtension
        {
            get
            {
                return Name;
            }
            set
            {
            }
        }

        /// <summary>
        /// Path value for the current instance of the slide item
        /// </summary>
        /// <value>A string value representing the path value</value>
        [DataMember()]
        public string Path
        {
            get
            {
                return string.Empty;
            }
            private set
            {
            }
        }

        /// <summary>
        /// actual unique identifier for the current playlist item. This value can uniquely identify the identical playlist item in
        /// different parent playlists as well as identify the source file of the playlist item
        /// </summary>
        [DataMember()]
        public Guid ActualParentID { get; set; }

        /// <summary>
        /// Reference for the immediate parent playlist for the current playlist item
        /// </summary>
        public RVPlaylist ParentPlaylist { get; set; }

        /// <summary>
        /// Not useful for this playlist item type as there is a single web cue, and not multiple slides contained
        /// </summary>
        public TimeSpan Duration
        {
            get
            {
                return TimeSpan.Zero;
            }
        }

        /// <summary>
        /// Value indicating the type of the playlist item
        /// </summary>
        public RVPlaylistItemType ItemType
        {
            get
            {
                return RVPlaylistItemType.Web;
            }
        }

        /// <summary>
        /// Cached list of playlists that the item is found in, so it has not be recreated every time, and it supports
        /// the User interface for moving items from one playlist to another
        /// </summary>
        [DataMember()]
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
        /// Default constructor that creates an empty web browser cue
        /// </summary>
        public RVWebPlaylistItem()
        {
            // Every constructor creates a cue, so ID, Name and the serializers always have one to
            // work on. Only ReadXml swaps it out afterwards.
            WebBrowserCue = new RVWebBrowserCue();
        }

        /// <summary>
        /// A parameterized constructor for the class that takes in a URL string
        /// </summary>
        /// <param name="url">A string value representing the url or the web playlist item</param>
        public RVWebPlaylistItem(string url)
        {
            WebBrowserCue = new RVWebBrowserCue(url);
        }

        #region IRVPlaylistItem Members

        /// <summary>
        /// Returns the hash code of the playlist item
        /// </summary>
        /// <returns>An integer value representing the hash code</returns>
        public override int GetHashCode()
        {
            // The hash comes from ID, which lives on the cue. Changing CueID or replacing the cue
            // while the item is in a hash-based collection loses it there.
            return ID.GetHashCode();
        }

        /// <summary>
        /// Calculates whether the current playlist item equals the passed in argument
        /// </summary>
        /// <param name="obj">An instance of the object to compare with</param>
        /// <returns>A boolean value indicating whether the current playlist item equals the passed in argument</returns>
        public override bool Equals(object obj)
        {
            bool result = false;

            RVWebPlaylistItem webItem = obj as RVWebPlaylistItem;

            if(webItem != null)
            {
                // Only another web playlist item can be equal. An item of a different type with
                // the same ID is not.
                result = ID.Equals(webItem.ID);
            }

            return result;
        }

        /// <summary>
        /// Clones the given RVPlaylistItem instance
        /// </summary>
        /// <returns>A clone of the given RVPlaylistItem instance</returns>
        public IRVPlaylistItem Clone()
        {
            return MemberwiseClone() as RVWebPlaylistItem;
        }

        /// <summary>
        /// Property value indicating whether the slide playlist item is selected or not.
        /// Useful in raising a signal for the UI to update the playlist item selection status
        /// accordingly
        /// </summary>
        /// <value>true if selected; otherwise false</value>
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {

                if (_isSelected != value)
                {
                    _isSelected = value;

                    OnPropertyChanged("IsSelected");
                }
            }
        }

        /// <summary>
        /// Property value indicating whether the slide playlist item is "active". Active playlist items are ones
        /// that are contained in the selected item's playlist selection list.
        /// </summary>
        /// <value>true if active; otherwise false</value>
        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                if (_isActive != value)
                {
                    _isActive = value;

                    OnPropertyChanged("IsActive");
                }
            }
        }

        public void PostLoadProcessing()
        {
            if ( WebBrowserCue != null)
            {
                WebBrowserCue.PostLoadProcessing();
            }
        }

        /// <summary>
        /// Returns an IRVPresentation instance of the current slide playlist item
        /// </summary>
        /// <returns>An IRVPresentation instance of the current slide playlist item</returns>
        public IRVPresentation GetPresentationView()
        {
            RVPresentation presentation = null;

            string url = WebBrowserCue.URL;

            // Only an absolute, well-formed URL produces a presentation. A null or empty URL, or
            // one without a scheme, returns null, so callers must check the result.
            if (Uri.IsWellFormedUriString(url, UriKind.Absolute))
            {
                // The URL also serves as the presentation title.
                presentation = new RVPresentation(url, false);

                RVWebSlide webSlide = new RVWebSlide(url);

                presentation.AddSlide(webSlide);
            }

            return presentation;
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            // Dirty marking runs before listeners are notified, so handlers already see the parent
            // playlist marked.
            SetDirtyOnPropertyChanged(propertyName);

            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        private void SetDirtyOnPropertyChanged(string propertyName)
        {
            switch (propertyName)
            {
                // Only a name change marks the playlist dirty. Selection, active-state and
                // NameWithoutExtension notifications do not.
                case "Name":
                    SetDirty(true);
                    break;
            }
        }

        private void SetDirty(bool isDirty)
        {
            // An item with no parent playlist has nothing to mark, so its rename goes unrecorded.
            if (ParentPlaylist != null)
            {
                ParentPlaylist.SetDirty(isDirty);
            }
        }

        #endregion

        #region IXmlSerializable Members

        public string GetElementName()
        {
            // The element name comes from the cue, so the item is written and read under the cue's
            // own element.
            return WebBrowserCue.GetElementName();
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // ReadXml starts from a new cue, while ReadXElement reads into the existing one.
            WebBrowserCue = new RVWebBrowserCue();
            WebBrowserCue.ReadXml(reader);
        }

        public void WriteXml(XmlWriter writer, int index)
        {
            WebBrowserCue.WriteXml(writer, index);
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            WebBrowserCue.WriteXml(writer);
        }
        #endregion

        #region IXElementSerializable Members

        public string GetXElementName()
        {
            return WebBrowserCue.GetXElementName();
        }

        public XElement WriteXElement(RVSerializerMode mode)
        {
            XElement node = WebBrowserCue.WriteXElement(mode);
            return node;
        }

        public void ReadXElement(RVSerializerInfo si, XElement node)
        {
            WebBrowserCue.ReadXElement(si, node);
        }
        #endregion
    }
}
