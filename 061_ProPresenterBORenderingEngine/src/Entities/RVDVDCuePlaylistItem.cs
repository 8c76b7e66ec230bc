using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows.Media.Imaging;

using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;
using System.Xml.Linq;
using System.Xml.Serialization;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;
using System.Xml.Schema;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// Playlist item type to hold a DVD cue in a playlist.
    /// </summary>
    public class RVDVDCuePlaylistItem : IRVPlaylistItem, INotifyPropertyChanged, IXmlSerializable, IXElementSerializable
    {
        /// <summary>
        /// Raise PropertyChanged only when the value actually changes, through the IsSelected and
        /// IsActive setters.
        /// </summary>
        private bool _isSelected;
        private bool _isActive;

        /// <summary>
        /// Created on first read of ContainingPlaylists, so that property never returns null.
        /// </summary>
        private List<RVPlaylist> _containingPlaylists;
        #region IRVPlaylistItem Members / INotifyPropertyChanged

        /// <summary>
        /// DVD being playlisted.
        /// </summary>
        public RVDVDCue DVDCue { get; private set; }

        /// <summary>
        /// Parameterless constructor required for serialization
        /// </summary>
        public RVDVDCuePlaylistItem() { }
        /// <summary>
        /// Create a new playlist item for the provided <see cref="RVDVDCue"/>.
        /// </summary>
        /// <param name="dvdCue"><see cref="RVDVDCue"/> to use as backing for this playlist item.</param>
        public RVDVDCuePlaylistItem(RVDVDCue dvdCue)
        {
            // After the parameterless constructor DVDCue stays null until ReadXml or ReadXElement
            // runs. Name, Bitmap and GetPresentationView all read through it.
            DVDCue = dvdCue;
        }


        /// <summary>
        /// ID of this playlist item
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        /// Name of the <see cref="DVDCue"/> for use in UI listings.
        /// </summary>
        public string Name { get { return DVDCue.DisplayName; } set { throw new NotSupportedException(); } }

        /// <summary>
        /// Name of the <see cref="DVDCue"/> for use in UI listings.  No extensions for DVDs.
        /// </summary>
        public string NameWithoutExtension { get { return Name; } set { throw new NotSupportedException(); } }

        /// <summary>
        /// Path to the <see cref="DVDCue"/> on disk.
        /// </summary>
        public string Path { get { return string.Empty; } private set { throw new NotSupportedException(); } }

        /// <summary>
        /// See <see cref="IRVPlaylistItem.ActualParentID"/>
        /// </summary>
        public Guid ActualParentID { get; set; }

        /// <summary>
        /// See <see cref="IRVPlaylistItem.ParentPlaylist"/>.
        /// </summary>
        public RVPlaylist ParentPlaylist { get; set; }


        /// <summary>
        /// Duration of the playlist item.
        /// </summary>
        public TimeSpan Duration
        {
            // DVD items report no length. Duration is always zero and never comes from the disc.
            get { return TimeSpan.Zero; }
        }

        /// <summary>
        /// <see cref="RVPlaylistItemType"/> of this playlist item.  This is used so code can know
        /// what underling type the <see cref="IRVPlaylistItem"/> represents.
        /// </summary>
        public RVPlaylistItemType ItemType { get { return RVPlaylistItemType.DVDCue; } }

        /// <summary>
        /// Is this playlist item selected in the UI?
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                // A repeated set with the same value raises no PropertyChanged.
                if (_isSelected != value)
                {
                    _isSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }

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
        /// Thumbnail bitmap to represent the DVD.
        /// </summary>
        public BitmapImage Bitmap
        {
            get
            {
                BitmapImage bitmap = null;

                // A disabled cue never touches the DVD's thumbnail path and always gets the empty
                // fallback image.
                if (DVDCue.Disable == false)
                {
                    RVDVD dvd = DVDCue.DVD;

                    if (string.IsNullOrEmpty(dvd.ThumbnailPath) == false)
                    {
                        try
                        {
                            // Any failure here, such as a path that is not an absolute URI or a
                            // file that cannot be loaded, is swallowed and leaves bitmap null.
                            bitmap = new BitmapImage(new Uri(dvd.ThumbnailPath));
                        }
                        catch { } //couldn't find or load the image for some reason? fall back to the default bitmap below..
                    }
                }

                if (bitmap == null)
                {
                    // Callers always get a non-null BitmapImage. When nothing could be loaded it
                    // is an empty, uninitialized instance.
                    bitmap = new BitmapImage();
                }

                return bitmap;
            }
        }

        /// <summary>
        /// Getter-only. Callers add to and remove from the returned list directly.
        /// </summary>
        [DataMemberAttribute]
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
        /// Performs processing of this object after it has been loaded from disk by the RVPresentation filter.
        /// This method is used to do additional value initialization after XML deserialization and is not 
        /// required for classes that do not need additional processing.
        /// </summary>
        public void PostLoadProcessing()
        {
            //this item has no additional processing
        }

        /// <summary>
        /// Create a perfect copy of this <see cref="IRVPlaylistItem"/>.
        /// </summary>
        /// <returns>Perfect clone of this <see cref="IRVPlaylistItem"/>.</returns>
        public IRVPlaylistItem Clone()
        {
            // The copy comes from the Pro serializer, not a field-by-field copy in this class.
            RVDVDCuePlaylistItem item = RVPro6Serializer<RVDVDCuePlaylistItem>.CloneProObject(this);
            return item;
        }

        /// <summary>
        /// Create a presentation representation of this playlist item.  
        /// </summary>
        /// <returns><see cref="RVPresentation"/> with a single slide built from this playlist item.</returns>
        public IRVPresentation GetPresentationView()
        {
            // The presentation is titled with the cue's display name and always holds exactly one
            // slide for the cue.
            RVPresentation ret = new RVPresentation(DVDCue.DisplayName, false);

            RVDisplaySlide ds = RVDisplaySlide.CreateSlide(DVDCue, false);

            ret.AddSlide(ds);

            return ret;
        }


        #endregion

        #region XML Read / Write Methods (IXmlSerializable)

        /// <summary>
        /// Same element name as the cue. The item writes no XML of its own, only the cue's.
        /// </summary>
        public string GetElementName()
        {
            return "RVDVDCue";
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// <see cref="IXmlSerializable.ReadXml(System.Xml.XmlReader)"/>
        /// </summary>
        /// <param name="reader"></param>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            //less code duplication here- just reuse the DVDCue reader;
            DVDCue = new RVDVDCue();
            // Each read replaces DVDCue with a fresh instance, so any earlier cue on this item is
            // dropped.
            DVDCue.ReadXml(reader);
        }

        /// <summary>
        /// <see cref="IXmlSerializable.WriteXml(System.Xml.XmlWriter)"/>
        /// </summary>
        /// <param name="writer"></param>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            //less code duplication here- just reuse the DVDCue writer;
            DVDCue.WriteXml(writer);
        }

        /// <summary>
        /// The indexed overload passes the index straight through to the cue's writer.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter writer, int index)
        {
            DVDCue.WriteXml(writer, index);
        }


        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// <see cref="INotifyPropertyChanged.PropertyChanged"/>
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region IXElementSerializable Members

        public string GetXElementName()
        {
            return "RVDVDCue";
        }

        public XElement WriteXElement(RVSerializerMode mode)
        {
            return DVDCue.WriteXElement(mode);
        }

        public void ReadXElement(RVSerializerInfo si, XElement node)
        {
            // Like ReadXml, this discards any existing cue before reading.
            DVDCue = new RVDVDCue();
            DVDCue.ReadXElement(si, node);
        }

        #endregion
    }
}
