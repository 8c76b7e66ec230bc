/*
 * Wraps a dispatch cue so it can sit in a playlist, taking its name, thumbnail, XML form and
 * presentation view from the wrapped RVDispatchCue. Selection and active flags live in
 * non-serialized fields and raise PropertyChanged only on a real change. DispatchCue must be set,
 * by the cue constructor or by ReadXml, before Name, Bitmap, WriteXml or GetPresentationView is
 * used, or those members throw NullReferenceException.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using System.Windows.Media.Imaging;
using ProPresenter.DO.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    [Serializable]
    public class RVDispatchCuePlaylistItem : IRVPlaylistItem, INotifyPropertyChanged, IXmlSerializable
    {
        [field:NonSerialized()]
        private bool _isSelected;

        [field: NonSerialized()]
        private bool _isActive;

        [field:NonSerialized()]
        private List<RVPlaylist> _containingPlaylists = null;

        public RVDispatchCue DispatchCue { get; private set; }

        public BitmapImage Bitmap
        {
            get
            {
                // A thumbnail comes only from an enabled cue whose payload is a DVD clip; every
                // other case yields an empty BitmapImage. A new image is built on every get.
                if ( DispatchCue.Disable == false)
                {
                    // The type test guards the cast, because PayloadType alone does not guarantee
                    // the payload's runtime type.
                    if( DispatchCue.PayloadType == RVPayloadType.RVDVDClip &&
                        DispatchCue.Payload is RVDVD)
                    {
                        RVDVD dvd = DispatchCue.Payload as RVDVD;

                        // new Uri throws if ThumbnailPath is null or not an absolute URI.
                        return new BitmapImage(new Uri(dvd.ThumbnailPath));
                    }
                }

                return new BitmapImage();
            }
        }

        /// <summary>
        /// Leaves DispatchCue null until ReadXml assigns it.
        /// </summary>
        public RVDispatchCuePlaylistItem()
        {
        }

        public RVDispatchCuePlaylistItem(RVDispatchCue dispatchCue)
        {
            DispatchCue = dispatchCue;
        }

        #region IRVPlaylistItem Members

        /// <summary>
        /// Not taken from the cue, so it stays Guid.Empty unless a caller sets it.
        /// </summary>
        public Guid ID { get; set; }

        public string Name
        {
            get
            {
                return DispatchCue.DisplayName;
            }
            // Assignments are discarded; the name always follows the cue's DisplayName.
            set
            {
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

        public Guid ActualParentID { get; set; }

        public RVPlaylist ParentPlaylist { get; set; }

        public TimeSpan Duration
        {
            get
            {
                return TimeSpan.Zero;
            }
        }

        public RVPlaylistItemType ItemType
        {
            get
            {
                return RVPlaylistItemType.DVDDispatchCue;
            }
        }

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                // The guard keeps repeated assignments of the same value from raising redundant
                // change notifications.
                if ( _isSelected != value )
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
        /// A cached list of playlists that the item is contained in, updated when the item is "selected"
        /// so that the user can fove media to other playlists easily. Caching it allows the UndoRedo system to handle
        /// unhandling and rehandling when needed.
        /// </summary>
        [DataMember()]
        public List<RVPlaylist> ContainingPlaylists
        {
            get
            {
                // Created lazily so callers never see null. The backing field is not serialized,
                // so a deserialized item starts with an empty list.
                if (_containingPlaylists == null)
                {
                    _containingPlaylists = new List<RVPlaylist>();
                }

                return _containingPlaylists;
            }
        }

        public void PostLoadProcessing()
        {
        }

        public IRVPlaylistItem Clone()
        {
            // Copies through RVSerializer rather than MemberwiseClone, so the clone gets its own
            // objects as far as that serializer reproduces them.
            RVDispatchCuePlaylistItem cloned = RVSerializer<RVDispatchCuePlaylistItem>.CloneProObject(this);

            return cloned;
        }

        public IRVPresentation GetPresentationView()
        {
            // The presentation is titled with the cue's DisplayName and receives one slide built
            // from the cue.
            RVPresentation presentation = new RVPresentation(DispatchCue.DisplayName, false);
            RVDisplaySlide slide = RVDisplaySlide.CreateSlide(DispatchCue as RVCue, false);

            presentation.AddSlide(slide);

            return presentation;
        }

        #endregion

        #region IXmlSerializable Members

        public string GetElementName()
        {
            return "RVDispatchCue";
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // Always replaces the wrapped cue with a freshly read one, discarding any cue passed
            // to the constructor.
            DispatchCue = new RVDispatchCue();
            DispatchCue.ReadXml(reader);
        }

        public void WriteXml(XmlWriter writer)
        {
            DispatchCue.WriteXml(writer);
        }

        /// <summary>
        /// The index overload forwards the position to the cue's own writer unchanged.
        /// </summary>
        public void WriteXml(XmlWriter writer, int index)
        {
            DispatchCue.WriteXml(writer, index);
        }
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            // Raised only when at least one handler is subscribed.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
  }
}
