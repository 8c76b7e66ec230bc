using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;



namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// Represents a slide item in a playlist
    /// </summary>
    [KnownType(typeof(RVPlaylist))]
    [Serializable]
    public class RVSlidePlaylistItem : IRVPlaylistItem, INotifyPropertyChanged,
        IXmlSerializable, IXElementSerializable
    {
        /// <summary>
        /// Selection, active state and the containing-playlist cache are runtime UI state and are
        /// excluded from serialization.
        /// </summary>
        [field:NonSerialized()]
        private bool _isSelected;

        [field:NonSerialized()]
        private bool _isActive;

        [field:NonSerialized()]
        private List<RVPlaylist> _containingPlaylists = null;

        /// <summary>
        /// Reference to the actual RVDisplaySlide instance
        /// </summary>
        [DataMember()]
        public RVDisplaySlide SlideItem { get; private set; }

        /// <summary>
        /// Identifier for the list item
        /// </summary>
        [DataMember()]
        public Guid ID { get; set; }

        /// <summary>
        /// Name of the slide playlist item
        /// </summary>
        /// <value>A string value representing the name value</value>
        [DataMember()]
        public string Name { 
            get
            {
                // The item has no name of its own. Name reads and writes the slide's label, so
                // renaming the item renames the slide. Assignments are dropped while SlideItem is
                // null, and no change notification is raised.
                return SlideItem.Label.Label;
            }
            set
            {
                if ( SlideItem != null)
                {
                    SlideItem.Label.Label = value;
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
        public string Path { 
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
        /// Not useful for this playlist item type as there is a single slide, and not multiple slides contained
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
                return RVPlaylistItemType.Slide;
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

        public RVSlidePlaylistItem()
        {
        }

        /// <summary>
        /// A parameterized constructor for the class that takes in an instance of a display slide
        /// </summary>
        /// <param name="slideItem">An instance of a display slide</param>
        public RVSlidePlaylistItem(RVDisplaySlide slideItem)
        {
            // The ID is created before the slide is attached. The default constructor skips this,
            // leaving ID as Guid.Empty until something assigns it.
            Initialize();

            SlideItem = slideItem;
        }

        /// <summary>
        /// Intializes the playlist item to contain a new random ID which gets used as the hash code
        /// </summary>
        private void Initialize()
        {
            ID = Guid.NewGuid();
        }

        /// <summary>
        /// Returns the hash code of the playlist item
        /// </summary>
        /// <returns>An integer value representing the hash code</returns>
        public override int GetHashCode()
        {
            // Hashing depends only on ID, and ID has a public setter. Changing it while the item
            // sits in a hash-based collection makes the item unfindable there.
            return ID.GetHashCode();
        }

        /// <summary>
        /// Calculates whether the current playlist item equals the passed in argument
        /// </summary>
        /// <param name="obj">An instance of the object to compare with</param>
        /// <returns>A boolean value indicating whether the current playlist item equals the passed in argument</returns>
        public override bool Equals(object obj)
        {
           return obj != null && GetHashCode().Equals(obj.GetHashCode());
        }

        /// <summary>
        /// Clones the given RVPlaylistItem instance
        /// </summary>
        /// <returns>A clone of the given RVPlaylistItem instance</returns>
        public IRVPlaylistItem Clone()
        {
            return RVSerializer<IRVPlaylistItem>.CloneProObject(this);
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region IRVPlaylistItem Members

        public void PostLoadProcessing()
        {
            // SlideItem must be set before this runs because there is no null check here.
            SlideItem.PostLoadProcessing();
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
                // Raises IsSelected only when the value actually changes, so repeated assignments
                // cause no UI churn.
                if ( _isSelected != value )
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

        /// <summary>
        /// Returns an IRVPresentation instance of the current slide playlist item
        /// </summary>
        /// <returns>An IRVPresentation instance of the current slide playlist item</returns>
        public IRVPresentation GetPresentationView()
        {
            // The presentation has no title, and its only slide is this item's SlideItem.
            RVPresentation presentation = new RVPresentation(string.Empty, false);

            presentation.AddSlide(SlideItem);

            return presentation;
        }
        #endregion

        #region IXmlSerializable Members

        public string GetElementName()
        {
            // Uses the same element name as GetXElementName, so both XML paths agree on one
            // element.
            return "RVDisplaySlide";
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // A new slide is created before reading, so state from a previously held slide never
            // mixes into the loaded one. ReadXElement follows the same order.
            SlideItem = RVDisplaySlide.CreateSlide(false);
            SlideItem.ReadXml(reader);
        }

        public void WriteXml(XmlWriter writer, int index)
        {
            SlideItem.WriteXml(writer, index);
        }

        public void WriteXml(XmlWriter writer)
        {
            SlideItem.WriteXml(writer);
        }
        #endregion

        #region IXElementSerializable Members

        public string GetXElementName()
        {
            return "RVDisplaySlide";
        }

        public XElement WriteXElement(RVSerializerMode mode)
        {
            XElement node = SlideItem.WriteXElement(mode);

            return node;
        }

        public void ReadXElement(RVSerializerInfo si, XElement node)
        {
            SlideItem = RVDisplaySlide.CreateSlide(false);
            SlideItem.ReadXElement(si, node);
        }
        #endregion
    }
}
