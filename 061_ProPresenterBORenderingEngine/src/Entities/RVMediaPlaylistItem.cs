using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// Playlist item type to hold a media file (image, video or audio) in a playlist, backed by a
    /// media cue.
    /// </summary>
    public class RVMediaPlaylistItem : IRVPlaylistItem, INotifyPropertyChanged, IXmlSerializable, IXElementSerializable
    {
        private bool _isSelected;
        private bool _isActive;
        private List<RVPlaylist> _containingPlaylists;

        /// <summary>
        /// Parameterless constructor required for serialization; MediaCueItem stays null until a
        /// read.
        /// </summary>
        public RVMediaPlaylistItem()
        {
            ID = Guid.NewGuid();
        }

        public RVMediaPlaylistItem(RVMediaCue mediaCue)
            : this()
        {
            MediaCueItem = mediaCue;
        }

        /// <summary>
        /// An item for the media file at the path.
        /// </summary>
        public RVMediaPlaylistItem(string path)
            : this(new RVMediaCue(path))
        {
        }

        /// <summary>
        /// The media cue being playlisted.
        /// </summary>
        public RVMediaCue MediaCueItem { get; private set; }

        public Guid ID { get; set; }

        public string Name
        {
            get { return MediaCueItem.DisplayName; }
            set
            {
                MediaCueItem.DisplayName = value;
                OnPropertyChanged("Name");
            }
        }

        public string NameWithoutExtension
        {
            get { return System.IO.Path.GetFileNameWithoutExtension(Name); }
            set { Name = value + System.IO.Path.GetExtension(Name); }
        }

        /// <summary>
        /// Path of the media file on disk.
        /// </summary>
        public string Path
        {
            get { return MediaCueItem == null ? string.Empty : MediaCueItem.MediaPath; }
        }

        public Guid ActualParentID { get; set; }

        public RVPlaylist ParentPlaylist { get; set; }

        public TimeSpan Duration
        {
            get { return MediaCueItem == null ? TimeSpan.Zero : MediaCueItem.Duration; }
        }

        public RVPlaylistItemType ItemType
        {
            get { return RVPlaylistItemType.Media; }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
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

        /// <summary>
        /// Getter-only. Callers add to and remove from the returned list directly.
        /// </summary>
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
        /// Points the item at a moved media file.
        /// </summary>
        public void SetNewMediaPath(string newPath)
        {
            MediaCueItem.MediaPath = newPath;
            OnPropertyChanged("Path");
        }

        public void PostLoadProcessing()
        {
            if (MediaCueItem != null)
            {
                MediaCueItem.PostLoadProcessing();
            }
        }

        public IRVPlaylistItem Clone()
        {
            return RVPro6Serializer<RVMediaPlaylistItem>.CloneProObject(this);
        }

        /// <summary>
        /// A deep copy goes through the serializer (the copy gets its own cue); a shallow one
        /// shares this item's cue.
        /// </summary>
        public IRVPlaylistItem Clone(bool isDeepCopy)
        {
            return isDeepCopy ? Clone() : (IRVPlaylistItem)MemberwiseClone();
        }

        /// <summary>
        /// A presentation of one slide holding the media.
        /// </summary>
        public IRVPresentation GetPresentationView()
        {
            RVPresentation ret = new RVPresentation(MediaCueItem.DisplayName, false);
            ret.AddSlide(RVDisplaySlide.CreateSlide(MediaCueItem, false));
            return ret;
        }

        #region XML Read / Write Methods (IXmlSerializable)

        /// <summary>
        /// The item writes no XML of its own, only the cue's.
        /// </summary>
        public string GetElementName()
        {
            return MediaCueItem == null ? "RVMediaCue" : MediaCueItem.GetElementName();
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            MediaCueItem = new RVMediaCue();
            MediaCueItem.ReadXml(reader);
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            MediaCueItem.WriteXml(writer);
        }

        public void WriteXml(System.Xml.XmlWriter writer, int index)
        {
            MediaCueItem.WriteXml(writer, index);
        }

        #endregion

        #region INotifyPropertyChanged Members

        private string _durationAsString;
        private string _audioSoundEffectIconPath;
        private string _playbackBehaviorIconPath;

        /// <summary>The artist of the media (from its description), or empty.</summary>
        public string Artist
        {
            get { return MediaCueItem != null ? MediaCueItem.Artist ?? string.Empty : string.Empty; }
        }

        /// <summary>The duration as the audio bin lists it.</summary>
        public string DurationAsString
        {
            get { return _durationAsString; }
            set { _durationAsString = value; OnPropertyChanged("DurationAsString"); }
        }

        /// <summary>The icon of the audio kind (track or sound effect) the audio bin shows.</summary>
        public string AudioSoundEffectIconPath
        {
            get { return _audioSoundEffectIconPath; }
            set { _audioSoundEffectIconPath = value; OnPropertyChanged("AudioSoundEffectIconPath"); }
        }

        /// <summary>The icon of what happens when the media ends (loop, next, stop).</summary>
        public string PlaybackBehaviorIconPath
        {
            get { return _playbackBehaviorIconPath; }
            set { _playbackBehaviorIconPath = value; OnPropertyChanged("PlaybackBehaviorIconPath"); }
        }

        /// <summary>Sets <see cref="PlaybackBehaviorIconPath"/> from the cue's play mode.</summary>
        public void SetMediaPlaybackIcon()
        {
            RVMediaPlayMode mode = MediaCueItem != null ? MediaCueItem.Mode : RVMediaPlayMode.Stop;
            if (mode == RVMediaPlayMode.Loop)
                PlaybackBehaviorIconPath = "/ProPresenter.UI.Plugin;component/Images/RVIcon_SetToLoop_16x16.png";
            else if (mode == RVMediaPlayMode.Next)
                PlaybackBehaviorIconPath = "/ProPresenter.UI.Plugin;component/Images/RVIcon_SetToNext_16x16.png";
            else
                PlaybackBehaviorIconPath = "/ProPresenter.UI.Plugin;component/Images/RVIcon_SetToStop_16x16.png";
        }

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
            return MediaCueItem == null ? "RVMediaCue" : MediaCueItem.GetXElementName();
        }

        public XElement WriteXElement(RVSerializerMode mode)
        {
            return MediaCueItem.WriteXElement(mode);
        }

        public void ReadXElement(RVSerializerInfo si, XElement node)
        {
            MediaCueItem = new RVMediaCue();
            MediaCueItem.ReadXElement(si, node);
        }

        #endregion
    }
}
