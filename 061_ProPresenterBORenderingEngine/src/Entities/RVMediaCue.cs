/*
 * Models one media cue that lazily builds a media description from its path, drives an attached
 * renderer element, and reads and writes itself as legacy XmlReader/XmlWriter markup or as
 * XElement trees. Assigning a new MediaPath drops the cached description, and the next read of
 * Description, including reads through MediaType, Duration or Bitmap, calls GetDescription to
 * rebuild it. MediaType comes from that description, with a stored fallback, and it selects the
 * element names and branches in every reader and writer. Effects live both in
 * MediaEffectsCollection (HSV, blur, legacy XML) and in EffectsItems (XElement format, FX
 * delegates). Initialize creates MediaEffectsCollection and TransitionData, so it must run before
 * their properties are used.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Media.Imaging;

using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.RenderingEngine.Renderer.Entities;

using ProPresenter.Common;
using ProPresenter.DO.Serialization;

using RMColor = System.Windows.Media.Color;
using RDColor = System.Drawing.Color;
using System.Xml;
using System.Xml.Linq;

using ProPresenter.BO.RenderingEngine.Entities.Type;
using System.Windows.Media;

using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// These KnownType entries let the DataContract serializer handle the listed enum and
    /// collection types when they appear as member values of this contract.
    /// </summary>
    [KnownType(typeof(ProPresenter.BO.Common.TransitionData))]
    [KnownType(typeof(ProPresenter.BO.RenderingEngine.Entities.Enum.AudioType))]
    [DataContract(Name = "RVMediaCue")]
    [KnownType(typeof(ProPresenter.BO.RenderingEngine.Entities.Enum.RVMediaPlayMode))]
    [KnownType(typeof(ProPresenter.BO.Common.RVScaleBehavior))]
    [KnownType(typeof(RVMediaEffectsCollection))]
    public class RVMediaCue : Interface.RVCue
    {
        /// <summary>
        /// Raised from EffectItem_PropertyChanged with the item whose FXOption changed. The item is
        /// cast with "as", so the argument is null if the sender is not an EffectItem.
        /// </summary>
        public delegate void OnFXOptionChanged(EffectItem item);
        public delegate void OnFXSelectionChanged(EffectItem item);

        #region Constants

        /// <summary>
        /// This value is compared with the endPoint attribute when a video or audio element is
        /// read. When the two are equal, the stored time scale and in and out points are skipped
        /// and the defaults stay. The dispatch-cue writer also uses it as the fallback outPoint.
        /// </summary>
        private const string DEFAULT_END_POINT = "90100";

        #endregion Constants
        
        #region Media Cue Characteristics

        /// <summary>
        /// Field holds the Media Cue Manage Transition Data
        /// </summary>
        private TransitionData _transitionData = null;
        /// <summary>
        /// Invoked only by RVMediaCue_PlayCompleted, which checks for null first, so leaving it
        /// unset is allowed.
        /// </summary>
        public Action PlayCompleted;
        /// <summary>
        /// Indicates the next media cue
        /// </summary>
        public RVMediaCue NextAdjacentCue { get; set; }
        /// <summary>
        /// Cached result of GetDescription. Null means the next Description read will load it
        /// again; UpdateMediaPath resets it to null when the path changes.
        /// </summary>
        RVMediaDescription _MediaDesc = null;
        /// <summary>
        /// Holds the observer created in GetDescription so that the Type and Duration handlers
        /// registered on it stay reachable while the cue is alive. Each reload replaces it.
        /// </summary>
        PropertyObserver<RVMediaDescription> _mediaDescObserver = null;
        private string _MediaPath;
        private RDColor HueColorValue = RDColor.FromArgb(1,0,0,0);

        private ProPresenter.BO.Common.RVScaleBehavior _scaleBehavior = RVScaleBehavior.ScaleToFit;

        /// <summary>
        /// Percentage in the range 0 to 100, as the Volume documentation states; the setter does
        /// not clamp it.
        /// </summary>
        private float _Volume = 100.0f;

        /// <summary>
        /// Percentage value. Initialize sets it again to 100 through the Rate property, which also
        /// pushes it to an attached audio renderer.
        /// </summary>
        private double _PlayingRate = 100.0d;

        private RVMediaPlayMode _mode = RVMediaPlayMode.Loop;

        private string _fileSize = null;

        private string _format = null;

        private AudioType _audioType;
        private RVMediaPlaylistItemType _playbackBehavior;

        /// <summary>
        /// Renderer element that the playback methods forward to. It is cast to REVideoElement or
        /// REAudioElement according to its Type, so a Video or Audio type must match the concrete
        /// class.
        /// </summary>
        private REDisplayElement _renderingEntity = null;

        /// <summary>
        /// In and out points of the playable range. OutTime equal to zero is treated as "not set":
        /// DurationChanged and the XML readers replace it with the media duration.
        /// </summary>
        private TimeSpan _inTime = new TimeSpan();

        private TimeSpan _outTime = new TimeSpan();

        /// <summary>
        /// Length of the playable range, kept up to date by SetTimeOverlay whenever InTime, OutTime
        /// or the description's duration changes.
        /// </summary>
        private TimeSpan _timeOverlay = new TimeSpan();

        /// <summary>
        /// Position, in seconds, of the frame used as the thumbnail. It is passed to
        /// GetMediaDescription, so changing it affects the next description load.
        /// </summary>
        private double _thumbnailTime = 3.0d;

        /// <summary>
        /// Zero acts as "unset": the TimeScale getter turns it into 600 the first time it is read.
        /// </summary>
        private int _timeScale = 0;

        private int _fieldMode = 0;

        private Guid _nextCueUUID = Guid.Empty;

        private VallaVelPosition _screenPosition = VallaVelPosition.MidCenter;

        /// <summary>
        /// Stored media type used only as a fallback. The MediaType getter prefers the type
        /// reported by the description and returns this field only when the description reports no
        /// video, audio or picture.
        /// </summary>
        private RVDisplayElementType _mediaType = RVDisplayElementType.Invalid;

        /// <summary>
        /// Local tag list. AddTag, RemoveTag and RemoveAllTags keep the RVMediaTagManager singleton
        /// in step with it, so tags should be changed through those methods and not directly
        /// through the collection.
        /// </summary>
        private ObservableCollection<string> _tags = new ObservableCollection<string>();
        /// <summary>
        /// Identifier of the following cue. It is serialized only in the XElement format as
        /// "nextCueUUID" and read back only for image and video cues.
        /// </summary>
        public Guid NextCueUUID
        {
            get { return _nextCueUUID; }
            set { _nextCueUUID = value; OnPropertyChanged("NextCueUUID"); }
        }

        /// <summary>
        ///     Tags property
        /// </summary>
        /// <value>
        ///     current Tags Value
        /// </value>

        public ObservableCollection<string> Tags
        {
            get { return _tags; }
            private set { _tags = value; OnPropertyChanged("Tags"); }
        }

        /// <summary>
        /// Recomputed by SetTimeOverlay. Writes from outside are accepted but are overwritten on
        /// the next in, out or duration change.
        /// </summary>
        public TimeSpan TimeOverlay
        {
            get { return _timeOverlay; }
            set { _timeOverlay = value; OnPropertyChanged("TimeOverlay"); }
        }


        /// <summary>
        /// Effect settings used by the HSV, blur and color-filter properties and by the legacy XML
        /// reader and writer. Initialize assigns a new instance, so those properties throw a
        /// NullReferenceException if it has not run.
        /// </summary>
        [DataMember]
        public RVMediaEffectsCollection MediaEffectsCollection { get; set; }

        /// <summary>
        /// Builds a new snapshot list on every read by filtering EffectsItems on IsSelected.
        /// Reading it therefore creates the default effect items if they do not exist yet.
        /// </summary>
        public ReadOnlyCollection<EffectItem> SelectedEffectsItems
        {
            get
            {
                return new ReadOnlyCollection<EffectItem>(this.EffectsItems.Where(x => x.IsSelected).ToList());
            }
        }

        /// <summary>
        /// Backing list for EffectsItems. Null means the defaults have not been created yet;
        /// GetDescription and WriteElementEffects check this field directly so that they do not
        /// create the defaults themselves.
        /// </summary>
        ReadOnlyCollection<EffectItem> _effectItems;

        /// <summary>
        /// Lazily created list of effect items, each subscribed to EffectItem_PropertyChanged so
        /// that selection and option changes surface as cue events.
        /// </summary>
        public ReadOnlyCollection<EffectItem> EffectsItems
        {
            get
            {
                // On the first read, copies the default effects from RVEffectsHelper and
                // subscribes to each copy. This cue then holds its own items, so changing one cue
                // does not alter another cue's settings.
                if (_effectItems == null)
                {
                    _effectItems = RVEffectsHelper.GetCopyOfDefaultEffects();
                    foreach (EffectItem ef in _effectItems)
                    {
                        ef.PropertyChanged += EffectItem_PropertyChanged;
                    }
                }
                return _effectItems;
            }

            // Unsubscribes from the old items before subscribing to the new ones. Without this
            // step, replaced items would keep raising events into this cue. A null value is
            // allowed, and the next get then recreates the defaults.
            set
            {
                if (_effectItems != null)
                {
                    foreach (EffectItem ef in _effectItems)
                    {
                        ef.PropertyChanged -= EffectItem_PropertyChanged;
                    }
                }

                _effectItems = value;

                if (_effectItems != null)
                {
                    foreach (EffectItem ef in _effectItems)
                    {
                        ef.PropertyChanged += EffectItem_PropertyChanged;
                    }
                }


                OnPropertyChanged("EffectsItems");
            }
        }

        /// <summary>
        /// Maps item property changes to the two public delegates. Both handled cases also raise
        /// "EffectsItems" so that bindings re-read the list; any other property name is ignored.
        /// </summary>
        private void EffectItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IsSelected":
                    if (this.FXSelectionChanged != null)
                    {
                        FXSelectionChanged(sender as EffectItem);
                    }
                    // Bindings to SelectedEffectsItems are not notified by name. They see the
                    // change only if they re-evaluate when "EffectsItems" is raised.
                    OnPropertyChanged("EffectsItems");
                    break;

                case "FXOption":
                    if (this.FXOptionChanged != null)
                    {
                        FXOptionChanged(sender as EffectItem);
                    }
                    OnPropertyChanged("EffectsItems");
                    break;

                default:
                    break;
            }


        }

        /// <summary>
        /// Reading this always returns true; assigning any value only raises the change
        /// notification. SetThumbnail raises the same notification directly, so views bound to it
        /// re-read the thumbnail.
        /// </summary>
        public bool EnableRefresh { get { return true; } set { OnPropertyChanged("EnableRefresh"); } }

       [DataMember]
        public int TimeScale
        {
            // Example: a freshly constructed cue returns 600. If a file is read with a timeScale
            // of 0, the next read returns 600 again. Readers set this value before converting in
            // and out points, because those conversions use it.
            get
            {
                if (_timeScale == 0)
                {
                    _timeScale = 600;
                }
                return _timeScale;
            }
            set { _timeScale = value; }
        }

        /// <summary>
        ///     The full path name for the current content
        /// </summary>
        [DataMember]
        public string MediaPath { get {return _MediaPath; } set { if (_MediaPath != value) UpdateMediaPath(value, true); } } 
        
        /// <summary>
        ///     The total duration for the current content
        /// </summary>
        [DataMember]
        public TimeSpan Duration
        {

            // Derived from the description, and reading it can trigger the lazy load. The result
            // is TimeSpan.Zero only when the description is still null after that load.
            get
            {
                if (Description != null)
                {

                    return Description.Duration;

                }
                return TimeSpan.Zero;
            }

            // The empty setter exists only so the DataMember can be assigned. Any value supplied
            // on deserialization is discarded, because the duration is always taken from
            // Description.
            private set
            {

            }
        }

        /// <summary>
        /// Registered on the description observer. It fills OutTime only while it is still zero, so
        /// an out point chosen by the user survives a later duration update.
        /// </summary>
        void DurationChanged(RVMediaDescription mediaDesc)
        {
            if(OutTime == TimeSpan.Zero)
                OutTime = mediaDesc.Duration;
        }

        /// <summary>
        ///     The Codec Name of the current Media
        /// </summary>
        [DataMember]
        public string Codec { get; set; }
        
        /// <summary>
        ///     Returns the current flip horizontal value
        /// </summary>
        [DataMember]
        public bool FlipHorizontally { get { return _flipHorizontally; } set { _flipHorizontally = value; OnPropertyChanged("FlipHorizontally"); } }
        private bool _flipHorizontally = false;

        /// <summary>
        ///     Returns the current flip vertical value
        /// </summary>
        [DataMember]
        public bool FlipVertically { get { return _flipVertically; } set { _flipVertically = value; OnPropertyChanged("FlipVertically"); } }
        private bool _flipVertically = false;

        /// <summary>
        ///     Returns the Scale type for the media current content
        /// </summary>
        [DataMember]
        public RVScaleBehavior ScaleType
        {
            get { return _scaleBehavior; }
            set { _scaleBehavior = value; OnPropertyChanged("ScaleType"); }
        }

        /// <summary>
        ///     Returns the Screen position for the media current content
        /// </summary>
        [DataMember]
        public VallaVelPosition ScreenPosition
        {
            get { return _screenPosition;}
            set { _screenPosition = value; OnPropertyChanged("ScreenPosition"); }
        }

        /// <summary>
        ///     Returns the Play mode for the media current content
        /// </summary>
        [DataMember]
        public RVMediaPlayMode Mode
        {
            get { return _mode; }
            // Acts only on a real change. With a video renderer attached, the renderer's Loop flag
            // follows the new mode right away; audio renderers are not touched here.
            set
            {
                if (_mode != value)
                {
                    _mode = value;

                    if (RendererEntity != null && RendererEntity is REVideoElement)
                    {
                        ((RendererEntity) as REVideoElement).Loop = (_mode == RVMediaPlayMode.Loop) ? true : false;
                    }

                    OnPropertyChanged("Mode");
                    
                }
            
            
            }
        }

        /// <summary>
        ///     Gets or Sets the media decoding play-back
        /// </summary>
        [DataMember]
        public string Play { get; set; }
        
        /// <summary>
        ///     Current Media Play-In time
        /// </summary>
        [DataMember]
        public TimeSpan InTime
        {
            get { return _inTime; }
            // Every change recomputes TimeOverlay before observers are notified, so handlers of
            // "InTime" or "OutTime" see the updated overlay.
            set { _inTime = value; SetTimeOverlay(); OnPropertyChanged("InTime"); }
        }

        /// <summary>
        ///     Current Media Play-Out time
        /// </summary>
        [DataMember]
        public TimeSpan OutTime
        {
            get { return _outTime; }
            set { _outTime = value; SetTimeOverlay(); OnPropertyChanged("OutTime"); }
        }

        /// <summary>
        ///     Current Media play rate; is applicable only for Audio streams
        /// </summary>
        [DataMember]
        public double Rate { get { return _PlayingRate; } set { _PlayingRate = value; OnPropertyChanged("Rate"); SetRate(); } }

        /// <summary>
        ///     Percentage value [0-100] indicating the current media's playing volume level
        /// </summary>
        [DataMember]
        public float Volume { get { return _Volume; } set { _Volume = value; OnPropertyChanged("Volume"); } }

        /// <summary>
        ///     Current media's audio mix type; Foreground or Background
        /// </summary>
        [DataMember]
        public AudioType AudioType
        {
            // Raises AudioType only on a real change. Initialize writes the backing field directly
            // instead, which sets the value without a notification.
            get { return _audioType; }
            set
            {
                if (_audioType != value)
                {
                    _audioType = value;
                    OnPropertyChanged("AudioType");

                }
            }

        }

        /// <summary>
        ///     Checks to see if the current content is an Audio type
        /// </summary>
        public bool IsAudio
        {
            get
            {
                return MediaType == RVDisplayElementType.Audio;
                
            }
        }

        /// <summary>
        /// Unlike IsAudio, this does not trigger a description load. If no description is cached
        /// yet, it answers from the stored fallback type alone.
        /// </summary>
        public bool IsAudioPassive
        {
            get
            {
                if (_MediaDesc != null)
                {
                    return MediaType == RVDisplayElementType.Audio;
                }
                else if (_mediaType == RVDisplayElementType.Audio)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Example: a description that has both video and audio yields Video, because the checks
        /// run in the order Video, Audio, Picture. Reading Description here can start the lazy
        /// load.
        /// </summary>
        [DataMember]
        public RVDisplayElementType MediaType
        {
            get
            {
                RVDisplayElementType mediaType = RVDisplayElementType.Invalid;
                if (Description.HasVideo)
                {
                    mediaType = RVDisplayElementType.Video;
                }
                else if (Description.HasAudio)
                {
                    mediaType = RVDisplayElementType.Audio;
                }
                else if (Description.HasPicture)
                {
                    mediaType = RVDisplayElementType.Image;
                }

                // The stored value is used only when the description reports none of the three
                // kinds, for example before a media file can be inspected.
                if (mediaType == RVDisplayElementType.Invalid)
                {
                    mediaType = _mediaType;
                }
                                                                                        
                return mediaType;
            }
            // Sets only the fallback. A loaded description that reports a kind overrides it on the
            // next read, so assigning Audio to a video file still reads back as Video.
            set
            {
                _mediaType = value; 
                OnPropertyChanged("MediaType");
            }
        }

        [DataMember]
        public RVMediaPlaylistItemType PlaybackBehavior
        {
            get { return _playbackBehavior; }
            set
            {

                // IsBackground and IsForeground are derived from this field, so their
                // notifications are raised together with it.
                if (_playbackBehavior != value)
                {
                    _playbackBehavior = value;
                    OnPropertyChanged("PlaybackBehavior");
                    OnPropertyChanged("IsBackground");
                    OnPropertyChanged("IsForeground");
                }
            }
        }
            

        /// <summary>
        ///     Returns if the current media type is Background
        /// </summary>
        public bool IsBackground { get { return _playbackBehavior == RVMediaPlaylistItemType.Background; } }

        /// <summary>
        ///     Returns if the current media type is foreground
        /// </summary>
        public bool IsForeground { get { return _playbackBehavior == RVMediaPlaylistItemType.Foreground; } }

        /// <summary>
        ///     The ThumbNail time is the frame position retrieved as an image, defaulted to 3secs
        /// </summary>
        [DataMember]
        public double ThumbnailTime
        { get { return _thumbnailTime; } set { if (_thumbnailTime != value) { _thumbnailTime = value; OnPropertyChanged("Bitmap"); } } }

        /// <summary>
        ///     Current Media Transition data; handles temporal animation behaviour
        /// </summary>
        [DataMember]     
        public TransitionData TransitionData
        {
            // Initialize assigns a new TransitionData, so this is non-null once construction has
            // finished.
            get
            {
                return this._transitionData;
            }
            // The setter dereferences the new value, so it must not be null.
            set
            {
                this._transitionData = value;
                // Removing the handler before adding it keeps it from being attached twice when
                // the same instance is assigned again. Every change inside the transition data is
                // re-raised as a "TransitionData" change of the cue.
                this._transitionData.PropertyChanged -= _transitionData_PropertyChanged;
                this._transitionData.PropertyChanged += _transitionData_PropertyChanged;
            }
        }

        /// <summary>
        /// Raises FieldMode only on a change. It is written and read only by the XElement format,
        /// as "fieldType", for video.
        /// </summary>
        [DataMember]
        public int FieldMode
        {
            get
            {
                return _fieldMode;
            }
            set
            {
                if (_fieldMode!= value)
                {
                    _fieldMode = value;
                    OnPropertyChanged("FieldMode");
                }
            }
        }

        #endregion;

        #region Properties

        /// <summary>
        /// Returns the MediaPath's extension
        /// </summary>
        public string MediaExtension
        {
            // Path.GetExtension includes the leading dot, for example ".mov" for
            // "C:\media\clip.mov".
            get
            {
                return Path.GetExtension(MediaPath);
            }
        }

        public string MediaName
        {
            get
            {
                return Path.GetFileNameWithoutExtension(MediaPath);
            }
        }

        public string MediaFullName
        {
            get
            {
                return System.IO.Path.GetFileName(MediaPath);
            }
        }
        /// <summary>
        ///     Returns the path to the current media's thumbnail image file
        /// </summary>
        public string BitmapPath
        {
            get
            {
                if (Description != null)
                {
                    return Description.BitmapPath;
                }
                return string.Empty;
            }

        }

        /// <summary>
        /// Returns the current Media's BitmapImage file
        /// </summary>
        public BitmapSource Bitmap
        {
            // For audio, this getter also switches ScaleType to ScaleToFill, which raises a
            // ScaleType change, and prefers an embedded MP3 thumbnail. When there is no embedded
            // picture, it falls back to the description's bitmap.
            get 
            {
                if (Description != null)
                {
                    if (MediaType == RVDisplayElementType.Audio)
                    {
                        ScaleType = RVScaleBehavior.ScaleToFill;
                        BitmapSource img = ProPresenter.BO.Common.MP3TagReader.GetThumbnail(MediaPath);
                        if (img != null)
                        {
                            return img;
                        }
                    }
                    return Description.Bitmap;
                }
                   
                return null;
            }
            
        }
        /// <summary>
        ///     Returns the current Media's resolution
        /// </summary>
        public string Resolution
        {
            // Example: a 1920 by 1080 description gives "1920 x 1080". With no description the
            // result is an empty string, not null.
            get
            {
                string resolution = string.Empty;
                if (Description != null)
                {
                    resolution += Description.Resolution.Width.ToString();
                    resolution += " x ";
                    resolution += Description.Resolution.Height.ToString();    
                }

                return resolution;
            }
        }

        /// <summary>
        /// Holds the natural size read from the XElement "naturalSize" attribute. A loaded
        /// description takes precedence and overwrites it on the next read.
        /// </summary>
        string _naturalSize = null;

        /// <summary>
        ///     Returns the current Media's natural size
        /// </summary>
        string NaturalSize
        {
            get
            {
                if (_MediaDesc != null)
                {
                    // The doubled braces produce literal braces, so the result has the form
                    // "{width, height}", with each number formatted by
                    // RVSerializerHelper.Serialize.
                    _naturalSize = string.Format("{{{0}, {1}}}", RVSerializerHelper.Serialize(_MediaDesc.Resolution.Width), RVSerializerHelper.Serialize(_MediaDesc.Resolution.Height));
                }

                return _naturalSize ?? string.Empty;
            }
        
        }

        /// <summary>
        /// Frame rate taken from the XElement "frameRate" attribute. A loaded description replaces
        /// it when FPS is read; the FPS getter checks the field, so it does not start a load.
        /// </summary>
        double _fps = 0;

        /// <summary>
        ///     Returns the current Media's frame speed; if content is a video file
        /// </summary>
        public double FPS
        {
            get
            {
                if (_MediaDesc != null)
                {
                    _fps = _MediaDesc.FrameRate;
                }

                return _fps;
            }
        }


        /// <summary>
        ///     Retrieves the format of the current Media
        /// </summary>
        public string Format 
        { 
            get
            {
                // Computed once per path and cached. UpdateMediaPath resets the cache to null; a
                // null result from RVFileInformation is reported as an empty string.
                if (_format == null)
                {
                    _format = RVFileInformation.GetFileType(this.MediaPath);
                }
                return _format ?? string.Empty;

            } 
        }

        /// <summary>
        ///     Returns the file size of the current Media
        /// </summary>
        public string DataSize
        {
            get 
            {
                // Cached in the same way as Format, except that a null result is returned as null
                // and is looked up again on the next read.
                if (_fileSize == null)
                {
                    _fileSize = RVFileInformation.GetFileSize(this.MediaPath);
                }

                return _fileSize;
            
            }

        }

        /// <summary>
        ///     Returns the data rate of the current Media
        /// </summary>
        public string DataRate
        {
            get 
            {
                
                string datarate = string.Empty;
                // Example: a description rate of 512 gives "512 KB/s". A rate of 0 means the
                // description has none, so RVFileInformation works it out from the description
                // instead.
                if (Description.DateRate != 0)
                {
                    datarate = Description.DateRate.ToString() + " KB/s";
                }
                else
                {
                    datarate = RVFileInformation.GetDataRate(Description);
                }
                return datarate;
            }
        }

        /// <summary>
        ///     Returns the current color space of the current Media
        /// </summary>
        public string Color { get; set; }

        /// <summary>
        ///     Returns the current ManufactureName of the current Media
        /// </summary>
        public string ManufactureName
        {
            get
            {
                if (Description != null)
                {
                    return Description.ManufactureName;
                }
                return null;
            }
        }

        /// <summary>
        ///     Returns the current ManufactureUrl of the current Media
        /// </summary>
        public string ManufactureUrl
        {
            get
            {
                if (Description != null)
                {
                    return Description.ManufactureUrl;
                }
                return null;
            }
        }

        /// <summary>
        /// Reading this loads the description on first use. Many other members go through it, so
        /// even simple property reads can open the media file.
        /// </summary>
        public RVMediaDescription Description
        {
            get
            {
                if (_MediaDesc == null)
                {
                    GetDescription();
                }
                return _MediaDesc;
            }

            // Assigning does not resubscribe Description_PropertyChanged or the observer; only
            // GetDescription wires those handlers.
            set
            {
                _MediaDesc = value;
                OnPropertyChanged("Description");
            }
        }

        /// <summary>
        ///     Returns the artist property of the current Media content 
        /// </summary>
        public string Artist
        {
            get
            {
                string artist = string.Empty;
                if (Description != null && Description.Artist != null)
                {
                    artist = Description.Artist;
                }
                return artist;
            }
        }

        /// <summary>
        /// Setting a renderer wires its progress event (Updated for audio, FrameChanged for video)
        /// to the cue's Updated delegate, and its Disposed event to the handler that clears this
        /// reference.
        /// </summary>
        internal virtual REDisplayElement RendererEntity 
        {
            get
            {
                return _renderingEntity;
            }
            
            set
            {
                _renderingEntity = value;

                if (_renderingEntity != null)
                {
                    // The cast follows the element's Type, so a type that does not match the
                    // concrete class makes the "as" cast return null and the subscription throw.
                    if (_renderingEntity.Type == RVDisplayElementType.Audio)
                    {
                        ((_renderingEntity) as REAudioElement).Updated -= RVMediaCue_Updated;
                        ((_renderingEntity) as REAudioElement).Updated += RVMediaCue_Updated;
                    }
                    else if (_renderingEntity.Type == RVDisplayElementType.Video)
                    {
                        ((_renderingEntity) as REVideoElement).FrameChanged -= RVMediaCue_Updated;
                        ((_renderingEntity) as REVideoElement).FrameChanged += RVMediaCue_Updated;
                    }
                    // Removing before adding keeps the handlers single when the same renderer is
                    // assigned more than once.
                    _renderingEntity.Disposed -= _renderingEntity_Disposed;
                    _renderingEntity.Disposed += _renderingEntity_Disposed;
                }
            }
        }

        /// <summary>
        /// Returns the movie's current position into, accurate up to milli seconds
        /// </summary>
        public TimeSpan CurrentPosition
        {
            // Renderer positions are interpreted as TimeSpan ticks of 100 nanoseconds: 50,000,000
            // ticks read as 5 seconds. Without a renderer, or with an image renderer, the result
            // is zero.
            get
            {
                TimeSpan currentPosition = TimeSpan.Zero;
                if (RendererEntity != null)
                {
                    switch (RendererEntity.Type)
                    {
                        case RVDisplayElementType.Video:
                            currentPosition = TimeSpan.FromTicks((RendererEntity as REVideoElement).CurrentPosition);
                            break;
                        case RVDisplayElementType.Audio:
                            currentPosition = TimeSpan.FromTicks((RendererEntity as REAudioElement).CurrentPosition);
                            break;
                        default:
                            break;
                    }
                }
                return currentPosition;
            }

            // The setter writes value.Ticks back to the renderer; it does nothing when no audio or
            // video renderer is attached.
            set
            {
                if (RendererEntity != null)
                {
                    switch (RendererEntity.Type)
                    {
                        case RVDisplayElementType.Video:
                            (RendererEntity as REVideoElement).CurrentPosition = value.Ticks;
                            break;
                        case RVDisplayElementType.Audio:
                            (RendererEntity as REAudioElement).CurrentPosition = value.Ticks;
                            break;
                        default:

                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The stored hue is in degrees and the factor is hue divided by 180. Example: a stored hue
        /// of 90 gives (90 + 180) / 180 - 1 = 0.5. The getter does not check MediaEffectsCollection
        /// for null.
        /// </summary>
        public double HueFactor
        {
            get
            {
                return (MediaEffectsCollection.HSV.Hue.Value + 180.0f) / 180.0f - 1.0f;
            }
            set
            {
                if (MediaEffectsCollection != null)
                {
                    // This is the inverse of the getter. Example: 0.5 gives ((0.5 + 1) / -2) *
                    // -360 - 180 = 270 - 180 = 90 degrees. Unlike the other factors, the hue
                    // factor is not range-checked.
                    MediaEffectsCollection.HSV.Hue.Value = (float)((((double)value+1) / -2.0) * (-360.0)) - 180.0f;
                    OnPropertyChanged("HueFactor");
                }
            }
        }

        /// <summary>
        /// Stored as is, with no scaling. The getter dereferences MediaEffectsCollection without a
        /// null check, while the setter checks it.
        /// </summary>
        public double BrightnessFactor
        {
            get
            {
                return MediaEffectsCollection.HSV.Brightness.Value;
            }
            set
            {
                // Values outside -1 to 1 are dropped without any notification. Example: 1.5 leaves
                // the previous brightness unchanged. The same range rule applies to saturation and
                // contrast.
                if (-1 <= value && value <= 1 && MediaEffectsCollection != null)
                {
                    MediaEffectsCollection.HSV.Brightness.Value = (float)value;
                    OnPropertyChanged("BrightnessFactor");
                }
            }
        }

        public double SaturationFactor
        {
            get
            {
                return MediaEffectsCollection.HSV.Saturation.Value;
            }
            set
            {
                if (-1 <= value && value <= 1 && MediaEffectsCollection != null)
                {
                    MediaEffectsCollection.HSV.Saturation.Value = (float)value;
                    OnPropertyChanged("SaturationFactor");
                }
            }
        }

        public double ContrastFactor
        {
            get
            {
                return MediaEffectsCollection.HSV.Contrast.Value;
            }
            set
            {
                if (-1 <= value && value <= 1 && MediaEffectsCollection != null)
                {
                    MediaEffectsCollection.HSV.Contrast.Value = (float)value;
                    OnPropertyChanged("ContrastFactor");
                }
            }
        }

        /// <summary>
        /// The blur and color-filter properties below pass values straight to
        /// MediaEffectsCollection, with no range check, and require it to exist.
        /// </summary>
        public float EdgeBlurRadius
        {
            get
            {
                return MediaEffectsCollection.EdgeBlur.Radius.Value;
            }
            set
            {
                MediaEffectsCollection.EdgeBlur.Radius.Value = value;
                OnPropertyChanged("EdgeBlurRadius");
            }
        }

        public float ImageBlurRadius
        {
            get
            {
                return MediaEffectsCollection.ImageBlur.BlurRadius.Value;
            }
            set
            {
                MediaEffectsCollection.ImageBlur.BlurRadius.Value = value;
                OnPropertyChanged("ImageBlurRadius");
            }
        }

        public bool IsImageBlurEnabled
        {
            get
            {
                return MediaEffectsCollection.ImageBlur.IsEnabled;
            }
            set
            {
                MediaEffectsCollection.ImageBlur.IsEnabled = value;
                OnPropertyChanged("IsImageBlurEnabled");
            }
        }

        public bool IsEdgeBlurEnabled
        {
            get
            {
                return MediaEffectsCollection.EdgeBlur.IsEnabled;
            }
            set
            {
                MediaEffectsCollection.EdgeBlur.IsEnabled = value;
                OnPropertyChanged("IsEdgeBlurEnabled");
            }
        }
        
        public float EdgeBlurFactor
        {
            get
            {
                return MediaEffectsCollection.EdgeBlur.Factor.Value;
            }
            set
            {
                MediaEffectsCollection.EdgeBlur.Factor.Value = value;
                OnPropertyChanged("EdgeBlurFactor");
            }
        }

        /// <summary>
        /// The effect type is the first enabled effect among the five listed kinds, in collection
        /// order.
        /// </summary>
        public EffectType EffectType
        {
            get
            {
                return GetEffectType();
            }

            // Switching works by disabling the current effect and then enabling the new one, so
            // only one of the five kinds is meant to be enabled after a change. Assigning None
            // just disables the current one.
            set
            {
                EffectType oldType = GetEffectType();

                if (oldType != EffectType.None)
                {
                    SetEffectType(oldType, false);
                }

                if (value != EffectType.None)
                {
                    SetEffectType(value, true);
                }

                OnPropertyChanged("EffectType");


            }
        }

        public RMColor ColorFilterColor
        {
            get
            {
                return MediaEffectsCollection.ColorFilter.FilterColor;
            }
            set
            {
                MediaEffectsCollection.ColorFilter.FilterColor = value;
                OnPropertyChanged("ColorFilterColor");
            }
        }

        /// <summary>
        /// Raised from EffectItem_PropertyChanged after null checks, so subscribers are optional.
        /// </summary>
        public OnFXOptionChanged FXOptionChanged;

        public OnFXSelectionChanged FXSelectionChanged;
        
        #endregion

        #region Constructors

        /// <summary>
        /// Parameterless constructor. Initialize still reads Description, so the lazy description
        /// load runs even though MediaPath is null here.
        /// </summary>
        public RVMediaCue()
        {
            Initialize();
        }

        /// <summary>
        /// MediaPath is assigned before Initialize, so the audio check in Initialize can see the
        /// file's type.
        /// </summary>
        public RVMediaCue(string path)
        {
            if (path == null)
                throw new ArgumentNullException("path");

            MediaPath = path;
            // Takes the text after the last backslash. For "C:\media\song.mp3" the display name is
            // "song.mp3"; a path with no backslash gives LastIndexOf -1, so the whole path is
            // kept.
            DisplayName = path.Substring(path.LastIndexOf(@"\") + 1);
            Initialize();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Example: InTime 10 s and OutTime 40 s give 30 s. InTime 40 s and OutTime 10 s give a
        /// negative difference, so the whole Duration is used. Equal points also fall back to
        /// Duration.
        /// </summary>
        void SetTimeOverlay()
        {
            TimeSpan diff = OutTime.Subtract(InTime);
            if (diff.Equals(TimeSpan.Zero) || diff < TimeSpan.Zero)
                TimeOverlay = Duration;
            else if (_outTime.Equals(TimeSpan.Zero))
                TimeOverlay = Duration - InTime;
            else
                TimeOverlay = _outTime - InTime;
        }

        /// <summary>
        /// Only enabled effects of the five supported kinds count; when none is enabled, the result
        /// is None.
        /// </summary>
        private EffectType GetEffectType()
        {
            var selectedFX = from ef in MediaEffectsCollection.Items
                             where ef.IsEnabled == true && (ef.Type == EffectType.ColorCorrector 
                             || ef.Type == EffectType.BlurEdge 
                             || ef.Type == EffectType.ColorFilter 
                             || ef.Type == EffectType.RedactMask 
                             || ef.Type == EffectType.ImageBlur) 
                             select ef;

            MediaEffect fx = selectedFX.FirstOrDefault();
            if (fx != null)
                return fx.Type;
            return EffectType.None;
            
        }

        private void SetEffectType(EffectType effectType, bool isEnable)
        {
            var itemQuery = from item in MediaEffectsCollection.Items
                            where item.Type == effectType
                            select item;

            // First throws an InvalidOperationException when the collection has no item of the
            // requested type, so callers may pass only types that MediaEffectsCollection contains.
            var ef = itemQuery.First();
            ef.IsEnabled = isEnable;

        }

        /// <summary>
        /// Fixes default settings, creates the effect and transition objects, and finally seeds
        /// OutTime from the description. The ordering matters, because the later steps read
        /// MediaType and Description, which can load the media.
        /// </summary>
        private void Initialize()
        {
            // _mode already starts as Loop and the setter acts only on change, so this raises
            // nothing on a new cue.
            Mode = RVMediaPlayMode.Loop;
            Rate = 100.0d;
            Color = "RGB";

            Disable = false;

            // Audio files start as a stopped AudioTrack instead of looping. Reading MediaType here
            // loads the description for the path.
            if (this.MediaPath != null)
            {
                if (this.MediaType == RVDisplayElementType.Audio)
                {
                    _audioType = AudioType.AudioTrack;
                    Mode = RVMediaPlayMode.Stop;
                }
                
            }


            // A new collection with HSV enabled replaces any existing one. Constructors call
            // Initialize before any XML is read, so values loaded later are not overwritten.
            MediaEffectsCollection = new RVMediaEffectsCollection();
            MediaEffectsCollection.HSV.IsEnabled = true;
            
            // Defaults: no transition effect, duration 1, targeting incoming data. XML readers
            // overwrite these fields when a transition object is present.
            this.TransitionData = new TransitionData(EffectType.None) { Duration = 1 };
            this.TransitionData.TransitionTarget = EffectTarget.DataIn;

            if (MediaType == RVDisplayElementType.Video)
                SetTimeOverlay();

            // Reads Description unconditionally, so OutTime becomes the media length. If the
            // description is null at this point, the call throws.
            OutTime = Description.Duration;
        }

        /// <summary>
        /// Central path update. updateMediaDesc decides whether the cached description is
        /// discarded: the MediaPath setter passes true, and GetDescription passes false because it
        /// has just built the description.
        /// </summary>
        private void UpdateMediaPath(string mediaPath, bool updateMediaDesc)
        {
            this._MediaPath = mediaPath;
            if(updateMediaDesc)
                this._MediaDesc = null;
            // The file size and format caches depend on the path, so they are cleared on every
            // path update.
            _fileSize = null;
            _format = null;
            // These notifications cover the values derived from the path or the description, so
            // bound views re-read them.
            OnPropertyChanged("Bitmap");
            OnPropertyChanged("Duration");
            OnPropertyChanged("Resolution");
            OnPropertyChanged("FPS");
            OnPropertyChanged("Format");
            OnPropertyChanged("MediaType");
        }

        /// <summary>
        /// Builds the description for the current path and thumbnail time, wires duration and type
        /// change handlers, and then adopts the file name reported by the description as MediaPath.
        /// </summary>
        private void GetDescription()
        {
            RVSSFXWrapper mediaEfxWrapper = null;

            // The effect wrapper is built only when effect items already exist. The field is
            // checked instead of the property, so that the default items are not created here.
            if (_effectItems != null && _effectItems.Count > 0)
            {
                mediaEfxWrapper = RVSSRenderEngine.CreateFXWrapper(_effectItems);
            }
            Description = RVMediaDescription.GetMediaDescription(MediaPath, this.CueID, ThumbnailTime, mediaEfxWrapper, true);
            // Removing before adding keeps a single handler if the same description object is
            // returned again.
            Description.PropertyChanged -= Description_PropertyChanged;
            Description.PropertyChanged += Description_PropertyChanged;
            // The observer calls MediaTypeChanged when the description's Type changes and
            // DurationChanged when its Duration changes.
            _mediaDescObserver = new PropertyObserver<RVMediaDescription>(Description);

            _mediaDescObserver.RegisterHandler(mediaDesc => mediaDesc.Type, MediaTypeChanged);
            _mediaDescObserver.RegisterHandler(mediaDesc => mediaDesc.Duration, DurationChanged);

            // Passing false keeps the description that was just built; passing true would null it
            // and make the next Description read load it again.
            UpdateMediaPath(_MediaDesc.FileName, false);
            
        }  
        
        /// <summary>
        ///     Update change in media Duration
        /// </summary>
        /// <param name="sender">Media Description obj that has the change</param>
        /// <param name="e">Property changed event that holds the property name that has been modified</param>
        private void Description_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only Duration matters here; it recomputes TimeOverlay. DurationChanged, registered
            // through the observer, separately fills in OutTime.
            switch (e.PropertyName)
            {
                case "Duration":
                    SetTimeOverlay();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Set the playing rate
        /// </summary>
        private void SetRate()
        {
            // Only audio renderers receive the rate; video renderers are left unchanged.
            if (RendererEntity != null)
            {
                if (RendererEntity is REAudioElement)
                {
                    (RendererEntity as REAudioElement).SetRate(this.Rate);
                }
            }
        }
        
        #endregion

        #region Methods

        /// <summary>
        ///     Updates current Media Thumbnail image
        /// </summary>
        /// <remarks>
        ///     Updates the Media info of current media, retrieves a frame into the ThumbnailTime position. 
        /// </remarks>
        public void GetThumbnail()
        {
            // Loading the description is what produces the thumbnail, so this call does something
            // only when no description is cached.
            if (_MediaDesc == null)
            {
                GetDescription();
            }
        }        

        /// <summary>
        ///     Starts the media decoding either in Audio, Video or Image type
        /// </summary>
        public void PlayMedia()
        {
            // Forwards to the renderer according to its Type. Image renderers and a missing
            // renderer are ignored, and PauseMedia, StopMedia and GoToStart follow the same
            // pattern.
            if (RendererEntity != null)
            {
                switch(RendererEntity.Type)
                {
                    case RVDisplayElementType.Video :
                                (RendererEntity as REVideoElement).Play();
                                break;
                    case RVDisplayElementType.Audio :
                                (RendererEntity as REAudioElement).Play();
                                break;
                    default:
                            break;
                }
            }
        }

        /// <summary>
        ///     Pauses the media decoding either in Audio, Video or Image type
        /// </summary>
        public void PauseMedia()
        {
            if (RendererEntity != null)
            {
                switch(RendererEntity.Type)
                {
                    case RVDisplayElementType.Video :
                                (RendererEntity as REVideoElement).Pause();
                                break;
                    case RVDisplayElementType.Audio :
                                (RendererEntity as REAudioElement).Pause();
                                break;
                    default:
                            break;
                }
            }
        }

        /// <summary>
        ///     Stops the media decoding either in Audio, Video or Image type and resets the In, Out and current markers to their init position
        /// </summary>
        public void StopMedia()
        {
            if (RendererEntity != null)
            {
                switch(RendererEntity.Type)
                {
                    case RVDisplayElementType.Video :
                                (RendererEntity as REVideoElement).Stop();
                                break;
                    case RVDisplayElementType.Audio :
                                (RendererEntity as REAudioElement).Stop();
                                break;
                    default:
                            break;
                }
            }
        }

        /// <summary>
        ///     Closes the media; null is assigned for further use of garbage collection
        /// </summary>
        public void CloseMedia()
        {
            // Disposes the renderer and drops the reference. The Disposed handler may already have
            // set it to null, and assigning null again is harmless.
            if (RendererEntity != null)
            {
                RendererEntity.Dispose();
                RendererEntity = null;
            }
        }

        /// <summary>
        ///     Moves the media's current position marker to the media's head.
        /// </summary>
        public void GoToStart()
        {
            if (RendererEntity != null)
            {
                switch(RendererEntity.Type)
                {
                    case RVDisplayElementType.Video :
                                ((REVideoElement)RendererEntity).MoveToStart();
                                break;
                    case RVDisplayElementType.Audio :
                                ((REAudioElement)RendererEntity).MoveToStart();
                                break;
                    default:
                            break;
                }
            }
        }
        
        /// <summary>
        /// Unlike CloseMedia, this does not assign null itself; the reference is cleared only
        /// through _renderingEntity_Disposed.
        /// </summary>
        public void Close()
        {
            if (RendererEntity != null)
            {
                RendererEntity.Dispose();
            }
        }

        /// <summary>
        /// pos is a percentage of the renderer's duration.
        /// </summary>
        public void SetCurrentPositionInPercent(double pos)
        {
            if (RendererEntity != null)
            {
                switch(RendererEntity.Type)
                {
                    case RVDisplayElementType.Video :
                                REVideoElement vid = RendererEntity as REVideoElement;
                                // The percentage is truncated to a whole number first, and the
                                // multiplication happens before the division so that integer
                                // division loses less. Example: pos 25.9 with a duration of
                                // 1,000,000 gives 1,000,000 * 25 / 100 = 250,000.
                                vid.CurrentPosition = (vid.Duration * (long)pos)/ 100;
                                break;
                    case RVDisplayElementType.Audio :
                                REAudioElement aud =  RendererEntity as REAudioElement;
                                aud.CurrentPosition = (aud.Duration * (long)pos)/ 100;
                                break;
                    default:
                            break;
                }
            }
        }
        
        /// <summary>
        /// Sets ThumbNail property; Sets the media content into a thumbnail image
        /// </summary>
        /// <param name="thumbnail">bitmap image, used to assign</param>
        public void SetThumbnail(System.Drawing.Bitmap thumbnail)
        {
            // The thumbnail position is the current playback position in seconds. With no renderer
            // this is 0, so the first frame is used.
            double pos = this.CurrentPosition.TotalSeconds;
            this.Description.SetThumbnail(pos, thumbnail);
            // ThumbnailTime raises "Bitmap" only when the position differs from the previous
            // value. The EnableRefresh notification below is raised in every case.
            ThumbnailTime = pos;
            OnPropertyChanged("EnableRefresh");
        }
        
        public void SetThumbnail()
        {
            double pos = this.CurrentPosition.TotalSeconds;
            this.Description.SetThumbnail(pos);
            ThumbnailTime = pos;

            OnPropertyChanged("EnableRefresh");
        }

        /// <summary>
        /// Post loading the cue requires check to where media path has moved.
        /// URL's or Files from another computer, etc.
        /// </summary>
        public override void PostLoadProcessing()
        {
            // MediaPath changes, and the description is dropped, only when the resolved path
            // differs from the stored one.
            MediaPath = RVMediaFileSearchHelper.GetResolvedMediaFilePath(MediaPath);
            base.PostLoadProcessing();
            // This runs after the base processing, so the cue ends up enabled whatever the base
            // method set.
            Disable = false;
        }

        public override object Clone()
        {
            RVMediaCue cpy = RVPro6Serializer<RVMediaCue>.CloneProObject(this);

            // The copy is rebuilt after cloning so that it does not share the original's cue
            // identity.
            cpy.PostCloneProcessing();

            return cpy;
        }

        /// <summary>
        /// Post cloning processing.
        /// Generates the thumbnail image and applies a new cuid.
        /// </summary>
        public override void PostCloneProcessing()
        {
            // Reloads the description unconditionally, even if one was copied, then assigns a
            // fresh CueID and passes it to the description, which was created with the old ID.
            GetDescription();

            CueID = Guid.NewGuid();
            Description.CueID = CueID;
            Disable = false;
        }

        /// <summary>
        ///     Compares the property values of two similar class type objects
        /// </summary>
        /// <param name="firstObject">First object</param>
        /// <param name="secondObject">Second object</param>
        /// <returns>true, if both have the similar property values, false otherwise</returns>
        public static bool AreBothSame(object firstObject, object secondObject)
        {
            // Compares two objects by reflection over every public property of the first object's
            // runtime type. Objects of different runtime types are never equal.
            bool isSame = false;
            //Type of first object, and Type of second object
            System.Type firstObjType = firstObject.GetType();
            System.Type secondObjType = secondObject.GetType();
            //If both are of the same type
            if (firstObjType.Equals(secondObjType))
            {

                isSame = true;

                // Reading each property runs its getter. For this class that includes Description,
                // Bitmap and similar members, which can load media and raise notifications.
                var properties = firstObjType.GetProperties();

                foreach (var property in properties)
                {
                    // Equality stops at the first property whose values differ under Equals.
                    var firstValue = property.GetValue(firstObject, null);
                    var secondValue = property.GetValue(secondObject, null);
                    //if the values do not match, then set isSame to false, and exit.
                    if (!firstValue.Equals(secondValue))
                    {
                        isSame = false;
                        break;
                    }
                }
            }
            return isSame;
        }

        #endregion
        #region Events

        /// <summary>
        /// Re-raises any change inside the transition data as a change of the cue's TransitionData
        /// property.
        /// </summary>
        void _transitionData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("TransitionData");
        }

        /// <summary>
        /// Called by the description observer; the cue's MediaType depends on the description, so
        /// bindings are told to re-read it.
        /// </summary>
        void MediaTypeChanged(RVMediaDescription mediaDesc)
        {
            OnPropertyChanged("MediaType");
        }

        /// <summary>
        /// Clears the renderer reference only when the disposed element is the current one, so an
        /// old renderer disposed later does not drop a newer one.
        /// </summary>
        void _renderingEntity_Disposed(object sender, EventArgs e)
        {
            REDisplayElement entity = sender as REDisplayElement;
            if (entity != null)
            {
                if(RendererEntity != null && RendererEntity.Equals(entity))
                    RendererEntity = null;
            }
        }
        
        private void RVMediaCue_PlayCompleted()
        {
            if (PlayCompleted != null)
            {
                PlayCompleted();


            }
        }

        /// <summary>
        /// Forwards renderer progress reports to the cue's Updated delegate; it is wired in the
        /// RendererEntity setter.
        /// </summary>
        private void RVMediaCue_Updated(MediaInfo obj)
        {
            if (Updated != null)
            {
                this.Updated(obj);
            }
        }
        #endregion

        #region

        /// <summary>
        /// Chooses the legacy element name from the media type. Image and video are written as
        /// RVMediaCue and audio as RVDispatchCue. When the type is unknown, an AudioTrack is named
        /// RVMediaCue and any other audio type RVDispatchCue.
        /// </summary>
        public override string GetElementName()
        {
            if ((this.MediaType == RVDisplayElementType.Image) || (this.MediaType == RVDisplayElementType.Video))
            {
                return "RVMediaCue";
            }
            else if (this.MediaType == RVDisplayElementType.Audio)
            {
                return "RVDispatchCue";
            }
            else if (this.MediaType == RVDisplayElementType.Invalid)
            {
                if (this.AudioType == AudioType.AudioTrack)
                {
                    return "RVMediaCue";
                }
                else
                {
                    return "RVDispatchCue";
                }
            }

            return base.GetElementName();
        }

        protected override void ReadXmlAttributes(XmlReader reader)
        {
            base.ReadXmlAttributes(reader);

            string elementName = reader.Name;

            // Dispatches on the element name, which decides whether the attributes describe a
            // visual media cue or an audio dispatch cue; other names add nothing beyond the base
            // attributes.
            if (elementName == "RVMediaCue" || elementName == "_-RVMediaCue-_mediaCue")
            {
                ReadRVMediaCueAttributes(reader);
            }
            else if (elementName == "RVDispatchCue")
            {
                ReadRVDispatchCueAttributes(reader);
            }
        }
        
        private void ReadRVMediaCueAttributes(XmlReader reader)
        {

            var elementClassname = reader.GetAttribute("elementClassName");
            // The class name fixes the stored media type before any elements are read.
            // ReadRVMediaCueElements later checks _mediaType to decide whether video attributes
            // are present.
            var mediaType = DeserializeMediaType(elementClassname);
            MediaType = mediaType;

            var strBehaviour = reader.GetAttribute("behavior");
            PlaybackBehavior = DeserializeBehaviour(mediaType, strBehaviour);

            var screenposDeserializedValue = reader.GetAttribute("alignment");
            
            ScreenPosition = RVSerializerHelper.DeserializeScreenPosition(screenposDeserializedValue);

        }

        /// <summary>
        /// Unknown or missing class names default to Image.
        /// </summary>
        private RVDisplayElementType DeserializeMediaType(string elementClassName)
        {
            switch (elementClassName)
            {
                case "RVVideoElement":
                    return (RVDisplayElementType.Video);

                case "RVImageElement":
                    return (RVDisplayElementType.Image);

                case "RVAudioElement":
                    return (RVDisplayElementType.Audio);

                default:
                    return (RVDisplayElementType.Image);
            }
        }

        private void ReadRVDispatchCueAttributes(XmlReader reader)
        {
            MediaType = RVDisplayElementType.Audio;
        }

        /// <summary>
        /// Only "2" on an image or video gives Foreground; every other value, and every other media
        /// type, gives Background. Example: "0" reads as Background and is written back as "1" by
        /// SerializeBehaviour.
        /// </summary>
        private static RVMediaPlaylistItemType DeserializeBehaviour(RVDisplayElementType mediaType, string strBehaviour)
        {
            switch (mediaType)
            {
                case RVDisplayElementType.Image:
                case RVDisplayElementType.Video:
                    switch (strBehaviour)
                        {
                            case "1":
                                return RVMediaPlaylistItemType.Background;

                            case "2":
                                return RVMediaPlaylistItemType.Foreground;

                            case "0":
                                return RVMediaPlaylistItemType.Background;

                            default:
                                return RVMediaPlaylistItemType.Background;
                        }

                default:
                    return RVMediaPlaylistItemType.Background;
            }
        }

        /// <summary>
        /// Dispatches on the child element name. "element" carries a visual media cue, "payload" an
        /// audio dispatch cue, and "controlObject" is skipped completely.
        /// </summary>
        protected override void ReadXmlElements(XmlReader reader)
        {
            base.ReadXmlElements(reader);

            string elementName = reader.Name;

            if (elementName == "element")
            {
                ReadRVMediaCueElements(reader);
            }
            else if (elementName == "payload")
            {
                ReadRVDispatchCueElements(reader);
            }
            else if (elementName == "controlObject")
            {
                RVSerializerHelper.SkipEntireNode(reader);
            }
        }
        private void ReadTransitionData(XmlReader reader)
        {
            // A missing transitionType means no transition. The other attributes go straight to
            // the deserializers, so their defaults for a missing attribute apply.
            TransitionData.TransitionType = reader.GetAttribute("transitionType") != null ? ((EffectType)RVSerializerHelper.DeserializeInt(reader.GetAttribute("transitionType"))) : EffectType.None;
            TransitionData.Duration = RVSerializerHelper.DeserializeDouble(reader.GetAttribute("transitionDuration"));
            TransitionData.IsMotionEnabled = RVSerializerHelper.DeserializeBool(reader.GetAttribute("motionEnabled"));
            TransitionData.MotionSpeed = RVSerializerHelper.DeserializeInt(reader.GetAttribute("motionSpeed"));
            RVSerializerHelper.SkipEntireNode(reader);
        }
        /// <summary>
        /// Reads a legacy visual media element: path, flips, scaling and effect flags always, and
        /// time points, volume, rate and mode only for video. Afterwards it looks for a following
        /// transition object.
        /// </summary>
        private void ReadRVMediaCueElements(XmlReader reader)
        {
            if (reader.HasAttributes)
            {
                DisplayName = reader.GetAttribute("displayName");

                // Assigning MediaPath drops any cached description, so later reads of Duration
                // load the new file.
                MediaPath = RVSerializerHelper.DeserializeFilePath(reader.GetAttribute("source"));

                FlipHorizontally = RVSerializerHelper.DeserializeBool(reader.GetAttribute("flippedHorizontally"));

                FlipVertically = RVSerializerHelper.DeserializeBool(reader.GetAttribute("flippedVertically"));

                ScaleType = RVSerializerHelper.DeserializeScaleBehavior(reader.GetAttribute("scaleBehavior"));

                // These writes require MediaEffectsCollection, which the constructor's call to
                // Initialize creates.
                MediaEffectsCollection.ColorFilter.IsEnabled = RVSerializerHelper.DeserializeBool(reader.GetAttribute("enableColorFilter"));
                MediaEffectsCollection.ColorFilter.FilterColor = RVSerializerHelper.DeserializeMediaColor(reader.GetAttribute("colorFilter"));

                MediaEffectsCollection.ImageBlur.IsEnabled = RVSerializerHelper.DeserializeBool(reader.GetAttribute("enableBlur"));
                MediaEffectsCollection.ImageBlur.BlurRadius.Value = RVSerializerHelper.DeserializeFloat(reader.GetAttribute("blurRadius"));

                MediaEffectsCollection.EdgeBlur.IsEnabled = RVSerializerHelper.DeserializeBool(reader.GetAttribute("enableEdgeBlur"));
                MediaEffectsCollection.EdgeBlur.Radius.Value = RVSerializerHelper.DeserializeFloat(reader.GetAttribute("edgeBlurRadius"));
                MediaEffectsCollection.EdgeBlur.Factor.Value = RVSerializerHelper.DeserializeFloat(reader.GetAttribute("edgeBlurArea"));

                MediaEffectsCollection.Sepia.IsEnabled = RVSerializerHelper.DeserializeBool(reader.GetAttribute("enableSepia"));

                MediaEffectsCollection.ColorInvert.IsEnabled = RVSerializerHelper.DeserializeBool(reader.GetAttribute("enableColorInvert"));

                MediaEffectsCollection.GrayInvert.IsEnabled = RVSerializerHelper.DeserializeBool(reader.GetAttribute("enableGrayInvert"));

                MediaEffectsCollection.HeatSignature.IsEnabled = RVSerializerHelper.DeserializeBool(reader.GetAttribute("enableHeatSignature"));

                // The HSV values are written directly here and again through the factor properties
                // below. Out-of-range values survive because the direct writes are not
                // range-checked: brightness 1.5 stays 1.5 after BrightnessFactor ignores it.
                MediaEffectsCollection.HSV.Brightness.Value = (float)RVSerializerHelper.DeserializeBrightnessFactor(reader.GetAttribute("brightness"));

                MediaEffectsCollection.HSV.Contrast.Value = (float)RVSerializerHelper.DeserializeContrastFactor(reader.GetAttribute("contrast"));

                MediaEffectsCollection.HSV.Saturation.Value = (float)RVSerializerHelper.DeserializeSaturationFactor(reader.GetAttribute("saturation"));

                MediaEffectsCollection.HSV.Hue.Value = (float)RVSerializerHelper.DeserializeHueFactor(reader.GetAttribute("hue"));


                // Uses the stored type set while reading the attributes, not the derived
                // MediaType, so no description load is needed to decide this.
                if (_mediaType == RVDisplayElementType.Video)
                {
                    Volume = RVSerializerHelper.DeserializeAudioVolume(reader.GetAttribute("audioVolume"));

                    var endpoint = reader.GetAttribute("endPoint");

                    // Only when endPoint differs from DEFAULT_END_POINT are the time scale and the
                    // in and out points read. The time scale comes first, because both conversions
                    // use it.
                    if (endpoint != DEFAULT_END_POINT)
                    {
                        TimeScale = RVSerializerHelper.DeserializeInt(reader.GetAttribute("timeScale"));

                        InTime = RVSerializerHelper.DeserializeTimePoint(reader.GetAttribute("inPoint"), TimeScale);

                        OutTime = RVSerializerHelper.DeserializeTimePoint(reader.GetAttribute("outPoint"), TimeScale);
                        // An out point of zero means none was stored, so the media duration is
                        // used; reading Duration can load the description.
                        if (OutTime == TimeSpan.Zero)
                            OutTime = Duration;
                    }



                    Rate = RVSerializerHelper.DeserializePlayRate(reader.GetAttribute("playRate"));

                    // Enum.Parse throws an ArgumentException if the deserializer returns a name
                    // that RVMediaPlayMode does not define.
                    Mode = (RVMediaPlayMode)System.Enum.Parse(typeof(RVMediaPlayMode), RVSerializerHelper.DeserializePlaybackBehavior(reader.GetAttribute("playbackBehavior"), null));

                }

                BrightnessFactor = RVSerializerHelper.DeserializeBrightnessFactor(reader.GetAttribute("brightness"));

                ContrastFactor = RVSerializerHelper.DeserializeContrastFactor(reader.GetAttribute("contrast"));

                SaturationFactor = RVSerializerHelper.DeserializeSaturationFactor(reader.GetAttribute("saturation"));

                double hueValue = RVSerializerHelper.DeserializeHueFactor(reader.GetAttribute("hue"));

                // Converts degrees to the factor that HueFactor expects. Example: a hue of 90
                // gives (90 + 180) / 180 - 1 = 0.5, and the setter turns that back into 90
                // degrees, the same value written above.
                HueFactor = (hueValue + 180.0) / 180.0 - 1.0;

                RVSerializerHelper.ReadToEnd(reader);
            }

            // A non-empty element is closed here, and if the next node is a transition object it
            // is read as well. An empty element is consumed with ReadStartElement.
            if (!reader.IsEmptyElement)
            {
                reader.ReadEndElement();
                string elementName = reader.Name;
                if (elementName == "_-RVProTransitionObject-_transitionObject")
                {
                    ReadTransitionData(reader);
                }
            }
            else
            {
                reader.ReadStartElement();
            }
        }

        /// <summary>
        /// Reads an audio dispatch payload: path, volume, rate, loop mode and audio type. The in
        /// and out points in the payload are not read. The node is then skipped so that the reader
        /// moves past its children.
        /// </summary>
        private void ReadRVDispatchCueElements(XmlReader reader)
        {
            if (reader.HasAttributes)
            {
                DisplayName = reader.GetAttribute("displayName");

                MediaPath = RVSerializerHelper.DeserializeFilePath(reader.GetAttribute("source"));

                Volume = RVSerializerHelper.DeserializeAudioVolume(reader.GetAttribute("volume"));

                Rate = RVSerializerHelper.DeserializePlayRate(reader.GetAttribute("playRate"));

                // Both Enum.Parse calls throw an ArgumentException if the deserializer returns a
                // name the enum does not define.
                Mode = (RVMediaPlayMode)System.Enum.Parse(typeof(RVMediaPlayMode), RVSerializerHelper.DeserializeLoopBehavior(reader.GetAttribute("loopBehavior"), false));

                AudioType = (AudioType)System.Enum.Parse(typeof(AudioType), RVSerializerHelper.DeserializeAudioType(reader.GetAttribute("audioType")));
            }
            RVSerializerHelper.SkipEntireNode(reader);
        }

        protected override void WriteXmlAttributes(XmlWriter writer)
        {
            base.WriteXmlAttributes(writer);

            // A cue whose type is Invalid writes only the base attributes; the same split by type
            // is used in WriteXmlElements.
            if ((MediaType == RVDisplayElementType.Video) || (MediaType == RVDisplayElementType.Image))
            {
                WriteRVMediaCueAttributes(writer);
            }
            else if (MediaType == RVDisplayElementType.Audio)
            {
                WriteRVDispatchCueAttributes(writer);
            }
        }

        private void WriteRVMediaCueAttributes(XmlWriter writer)
        {
            writer.WriteAttributeString("elementClassName", GetClassName(MediaType));

            writer.WriteAttributeString("behavior", SerializeBehaviour(MediaType, PlaybackBehavior));

            writer.WriteAttributeString("alignment", RVSerializerHelper.Serialize(ScreenPosition));
        }

        /// <summary>
        /// Audio cues are written with a fixed payload class name that matches the class name the
        /// XElement format uses for audio.
        /// </summary>
        private void WriteRVDispatchCueAttributes(XmlWriter writer)
        {
            writer.WriteAttributeString("payloadClassName", "RVAudioElement");
        }

        /// <summary>
        /// Audio falls into the default branch, but this method is called only for video and image
        /// cues.
        /// </summary>
        private static string GetClassName(RVDisplayElementType mediaType)
        {
            switch (mediaType)
            {
                case RVDisplayElementType.Video:
                    return "RVVideoElement";
                case RVDisplayElementType.Image:
                    return "RVImageElement";

                default:
                    return "RVImageElement";
            }
        }

        /// <summary>
        /// Inverse of DeserializeBehaviour: Foreground becomes "2", and anything else, including
        /// non-visual media, becomes "1".
        /// </summary>
        private static string SerializeBehaviour(RVDisplayElementType mediaType, RVMediaPlaylistItemType behaviour)
        {
            switch (mediaType)
            {
                case RVDisplayElementType.Image:
                case RVDisplayElementType.Video:
                    switch (behaviour)
                    {
                        case RVMediaPlaylistItemType.Background:
                            return "1";
                        case RVMediaPlaylistItemType.Foreground:
                            return "2";
                        default:
                            return "1";
                    }
                default:
                    return "1";
            }
        }

        protected override void WriteXmlElements(XmlWriter writer)
        {
            base.WriteXmlElements(writer);

            if ((MediaType == RVDisplayElementType.Video) || (MediaType == RVDisplayElementType.Image))
            {
                WriteRVMediaCueElements(writer);
            }
            else if (MediaType == RVDisplayElementType.Audio)
            {
                WriteRVDispatchCueElements(writer);
            }
        }
        /// <summary>
        /// Writes the legacy visual element. Fixed default attributes come first, then path,
        /// scaling and HSV values, then effect flags unless IsPro4Cue, video timing for videos, and
        /// finally fixed position, shadow and stroke children.
        /// </summary>
        private void WriteRVMediaCueElements(XmlWriter writer)
        {
            writer.WriteStartElement("element");

            // Each Default call receives the attribute name and a fallback text; the fixed values
            // show what is written when no other value applies.
            writer.WriteAttributeString("displayDelay", RVSerializerHelper.Default("displayDelay", "0"));
            writer.WriteAttributeString("displayName", DisplayName);
            writer.WriteAttributeString("locked", RVSerializerHelper.Default("locked", "0"));
            writer.WriteAttributeString("persistent", RVSerializerHelper.Default("persistent", "0"));
            writer.WriteAttributeString("typeID", RVSerializerHelper.Default("typeID", "0"));
            writer.WriteAttributeString("fromTemplate", RVSerializerHelper.Default("fromTemplate", "0"));
            writer.WriteAttributeString("bezelRadius", RVSerializerHelper.Default("bezelRadius", "0"));
            writer.WriteAttributeString("drawingFill", RVSerializerHelper.Default("drawingFill", "0"));
            writer.WriteAttributeString("drawingShadow", RVSerializerHelper.Default("drawingShadow", "0"));
            writer.WriteAttributeString("drawingStroke", RVSerializerHelper.Default("drawingStroke", "0"));
            writer.WriteAttributeString("fillColor", RVSerializerHelper.Default("fillColor", "1 1 1 1"));
            writer.WriteAttributeString("rotation", RVSerializerHelper.Default("rotation", "0"));
            writer.WriteAttributeString("source", RVSerializerHelper.SerializeFilePath(MediaPath));
            writer.WriteAttributeString("flippedHorizontally", RVSerializerHelper.Serialize(FlipHorizontally));
            writer.WriteAttributeString("flippedVertically", RVSerializerHelper.Serialize(FlipVertically));
            writer.WriteAttributeString("scaleFactor", RVSerializerHelper.Default("scaleFactor", "1"));
            writer.WriteAttributeString("serializedImageOffset", RVSerializerHelper.Default("serializedImageOffset", "0.000000@0.000000"));
            writer.WriteAttributeString("scaleBehavior", RVSerializerHelper.SerializeScaleBehavior(ScaleType));
            writer.WriteAttributeString("manufactureURL", RVSerializerHelper.Default("manufactureURL", string.Empty));
            writer.WriteAttributeString("manufactureName", RVSerializerHelper.Default("manufactureName", string.Empty));
            writer.WriteAttributeString("format", RVSerializerHelper.Default("format", string.Empty));

            // The HSV values are written on every cue, while the remaining effect flags below are
            // left out for cues marked IsPro4Cue.
            writer.WriteAttributeString("brightness", RVSerializerHelper.SerializeBrightnessFactor(MediaEffectsCollection.HSV.Brightness.Value));
            writer.WriteAttributeString("contrast", RVSerializerHelper.SerializeContrastFactor(MediaEffectsCollection.HSV.Contrast.Value));
            writer.WriteAttributeString("saturation", RVSerializerHelper.SerializeSaturationFactor(MediaEffectsCollection.HSV.Saturation.Value));
            writer.WriteAttributeString("hue", RVSerializerHelper.SerializeHueFactor(MediaEffectsCollection.HSV.Hue.Value));

            if (!IsPro4Cue)
            {
                writer.WriteAttributeString("enableColorFilter", RVSerializerHelper.Default("enableColorFilter", RVSerializerHelper.Serialize(MediaEffectsCollection.ColorFilter.IsEnabled)));
                writer.WriteAttributeString("colorFilter", RVSerializerHelper.Default("colorFilter", RVSerializerHelper.Serialize(MediaEffectsCollection.ColorFilter.FilterColor, true)));

                writer.WriteAttributeString("enableBlur", RVSerializerHelper.Default("enableBlur", RVSerializerHelper.Serialize(MediaEffectsCollection.ImageBlur.IsEnabled)));
                writer.WriteAttributeString("blurRadius", RVSerializerHelper.Default("blurRadius", RVSerializerHelper.Serialize(MediaEffectsCollection.ImageBlur.BlurRadius.Value)));

                writer.WriteAttributeString("enableEdgeBlur", RVSerializerHelper.Default("enableEdgeBlur", RVSerializerHelper.Serialize(MediaEffectsCollection.EdgeBlur.IsEnabled)));
                writer.WriteAttributeString("edgeBlurRadius", RVSerializerHelper.Default("edgeBlurRadius", RVSerializerHelper.Serialize(MediaEffectsCollection.EdgeBlur.Radius.Value)));
                writer.WriteAttributeString("edgeBlurArea", RVSerializerHelper.Default("edgeBlurArea", RVSerializerHelper.Serialize(MediaEffectsCollection.EdgeBlur.Factor.Value)));

                writer.WriteAttributeString("enableSepia", RVSerializerHelper.Default("enableSepia", RVSerializerHelper.Serialize(MediaEffectsCollection.Sepia.IsEnabled)));

                writer.WriteAttributeString("enableColorInvert", RVSerializerHelper.Default("enableColorInvert", RVSerializerHelper.Serialize(MediaEffectsCollection.ColorInvert.IsEnabled)));

                writer.WriteAttributeString("enableGrayInvert", RVSerializerHelper.Default("enableGrayInvert", RVSerializerHelper.Serialize(MediaEffectsCollection.GrayInvert.IsEnabled)));

                writer.WriteAttributeString("enableHeatSignature", RVSerializerHelper.Default("enableHeatSignature", RVSerializerHelper.Serialize(MediaEffectsCollection.HeatSignature.IsEnabled)));
            }
            

            if (MediaType == RVDisplayElementType.Video)
            {
                writer.WriteAttributeString("audioVolume", RVSerializerHelper.SerializeAudioVolume(Volume));
                writer.WriteAttributeString("inPoint", RVSerializerHelper.SerializeTimePoint(InTime, TimeScale));
                writer.WriteAttributeString("outPoint", RVSerializerHelper.SerializeTimePoint(OutTime, TimeScale));
                writer.WriteAttributeString("playRate", RVSerializerHelper.SerializePlayRate(Rate));
                writer.WriteAttributeString("playbackBehavior", RVSerializerHelper.SerializePlaybackBehavior(Mode.ToString()));
                writer.WriteAttributeString("timeScale", RVSerializerHelper.Serialize(TimeScale));
                // endPoint is written from the media's full duration, not from OutTime. The reader
                // compares this value against DEFAULT_END_POINT when deciding whether to read the
                // in and out points.
                writer.WriteAttributeString("endPoint", RVSerializerHelper.SerializeTimePoint(Duration, TimeScale));
            }

            // Each WriteStartElement below is matched by a WriteEndElement: position, the shadow
            // dictionary with three children, and the stroke dictionary with two, before the final
            // close of "element".
            writer.WriteStartElement("_-RVRect3D-_position");

            writer.WriteAttributeString("x", "0");
            writer.WriteAttributeString("y", "0");
            writer.WriteAttributeString("z", "0");
            writer.WriteAttributeString("width", "0");
            writer.WriteAttributeString("height", "0");

            writer.WriteEndElement();

            writer.WriteStartElement("_-D-_serializedShadow");

            writer.WriteAttributeString("containerClass", "NSMutableDictionary");

            writer.WriteStartElement("NSCalibratedRGBColor");

            writer.WriteAttributeString("serialization-native-value", "0 0 0 0");
            writer.WriteAttributeString("serialization-dictionary-key", "shadowColor");

            writer.WriteEndElement();

            writer.WriteStartElement("NSMutableString");

            writer.WriteAttributeString("serialization-native-value", "0");
            writer.WriteAttributeString("serialization-dictionary-key", "shadowOffset");

            writer.WriteEndElement();


            writer.WriteStartElement("NSNumber");

            writer.WriteAttributeString("serialization-native-value", "0");
            writer.WriteAttributeString("serialization-dictionary-key", "shadowBlurRadius");

            writer.WriteEndElement();


            writer.WriteEndElement();
            writer.WriteStartElement("stroke");

            writer.WriteAttributeString("containerClass", "NSMutableDictionary");

            writer.WriteStartElement("NSCalibratedRGBColor");

            writer.WriteAttributeString("serialization-native-value", "0 0 0 0");
            writer.WriteAttributeString("serialization-dictionary-key", "RVShapeElementStrokeColorKey");

            writer.WriteEndElement();


            writer.WriteStartElement("NSNumber");

            writer.WriteAttributeString("serialization-native-value", "0");
            writer.WriteAttributeString("serialization-dictionary-key", "RVShapeElementStrokeWidthKey");

            writer.WriteEndElement();

            writer.WriteEndElement();

            // This closes "element", so the transition object is written as its sibling, where
            // ReadRVMediaCueElements looks for it after ReadEndElement.
            writer.WriteEndElement();
            if (!IsPro4Cue)
                WriteTransitionData(writer);
        }


        private void WriteTransitionData(XmlWriter writer)
        {
            writer.WriteStartElement("_-RVProTransitionObject-_transitionObject");

            // Mirrors the legacy ReadTransitionData attribute for attribute: type as an integer,
            // duration, motion flag and speed.
            writer.WriteAttributeString("transitionType", RVSerializerHelper.Serialize((int)TransitionData.TransitionType));
            writer.WriteAttributeString("transitionDuration", RVSerializerHelper.Serialize(TransitionData.Duration));
            writer.WriteAttributeString("motionEnabled", RVSerializerHelper.Serialize(TransitionData.IsMotionEnabled));
            writer.WriteAttributeString("motionSpeed", RVSerializerHelper.Serialize(TransitionData.MotionSpeed));
            
            writer.WriteEndElement();
        }
        /// <summary>
        /// Writes an audio payload. The in and out points are fixed defaults rather than InTime and
        /// OutTime, and the legacy reader does not read them back.
        /// </summary>
        private void WriteRVDispatchCueElements(XmlWriter writer)
        {
            writer.WriteStartElement("payload");
            writer.WriteAttributeString("displayName", DisplayName);
            writer.WriteAttributeString("artist", RVSerializerHelper.Default("artist", "N\\A"));
            writer.WriteAttributeString("source", RVSerializerHelper.SerializeFilePath(MediaPath));
            writer.WriteAttributeString("volume", RVSerializerHelper.SerializeAudioVolume(Volume));
            writer.WriteAttributeString("inPoint", RVSerializerHelper.Default("inPoint", "0"));
            writer.WriteAttributeString("outPoint", RVSerializerHelper.Default("outPoint", DEFAULT_END_POINT));
            writer.WriteAttributeString("playRate", RVSerializerHelper.SerializePlayRate(Rate));
            writer.WriteAttributeString("loopBehavior", RVSerializerHelper.SerializeLoopBehavior(Mode.ToString(), false));
            writer.WriteAttributeString("audioType", RVSerializerHelper.SerializeAudioType(AudioType.ToString()));
            writer.WriteEndElement();
        }

        #endregion



        #region XML 2.0
        /// <summary>
        /// In the XElement format, audio cues are named RVAudioCue and every other type RVMediaCue.
        /// Reading IsAudio goes through MediaType and can load the description.
        /// </summary>
        public override string GetXElementName()
        {
            return IsAudio == true ? "RVAudioCue" : "RVMediaCue";
        }

        /// <summary>
        /// Extends the base element with tags and cue-level attributes, then adds one child per
        /// media type holding the media settings and selected effects, and a transition object when
        /// a transition is set.
        /// </summary>
        public override System.Xml.Linq.XElement WriteXElement(ProPresenter.Common.RVSerializerMode mode)
        {
            XElement element = base.WriteXElement(mode);
            string res;


            // Joins the tags with commas and no spaces: the tags "worship" and "intro" become
            // "worship,intro". An empty list writes an empty attribute, and ReadXElement splits
            // the text on the same comma.
            if ((Tags != null) && Tags.Count > 0)
            {
                res = string.Empty;
                foreach (string tag in Tags)
                {
                    if (res != string.Empty)
                    {
                        res += ",";
                    }
                    res += tag;
                }
            }
            else
            {
                res = string.Empty;
            }

            element.SetAttributeValue("tags", res);

            element.SetAttributeValue("nextCueUUID", RVSerializerHelper.Serialize(NextCueUUID));

            element.SetAttributeValue("behavior", SerializeBehaviour(MediaType, PlaybackBehavior));
            element.SetAttributeValue("alignment", RVSerializerHelper.Serialize(ScreenPosition));
            // The attribute is written empty in every case.
            element.SetAttributeValue("dateAdded", "");

            XElement mediaDataStructure;
            switch (MediaType)
            {
                case RVDisplayElementType.Video:
                    mediaDataStructure = new XElement("RVVideoElement");
                    break;
                case RVDisplayElementType.Image:
                    mediaDataStructure = new XElement("RVImageElement");
                    break;
                case RVDisplayElementType.Audio:
                    mediaDataStructure = new XElement("RVAudioElement");
                    break;
                // An Invalid media type writes no media child. In that case no effects and no
                // transition object are written either, because both are added only inside the
                // following check.
                default:
                    mediaDataStructure = null;
                    break;
            }
            
            if (mediaDataStructure != null)
            {
                // The ivar name "element" is what ReadXElement looks up with ElementByIvarName.
                mediaDataStructure.SetElementIvarName("element");

                switch (MediaType)
                {
                    case RVDisplayElementType.Image:
                    case RVDisplayElementType.Video:
                        mediaDataStructure.SetAttributeValue("displayName", DisplayName != null ? DisplayName : String.Empty);
                        mediaDataStructure.SetAttributeValue("UUID", CueID.ToString());
                        mediaDataStructure.SetAttributeValue("displayDelay", RVSerializerHelper.Default("displayDelay", "0"));
                        mediaDataStructure.SetAttributeValue("locked", RVSerializerHelper.Default("locked", "0"));
                        mediaDataStructure.SetAttributeValue("persistent", RVSerializerHelper.Default("persistent", "0"));
                        mediaDataStructure.SetAttributeValue("typeID", RVSerializerHelper.Default("typeID", "0"));
                        mediaDataStructure.SetAttributeValue("fromTemplate", RVSerializerHelper.Default("fromTemplate", "0"));
                        mediaDataStructure.SetAttributeValue("bezelRadius", RVSerializerHelper.Default("bezelRadius", "0"));
                        mediaDataStructure.SetAttributeValue("drawingFill", RVSerializerHelper.Default("drawingFill", "0"));
                        mediaDataStructure.SetAttributeValue("drawingShadow", RVSerializerHelper.Default("drawingShadow", "0"));
                        mediaDataStructure.SetAttributeValue("drawingStroke", RVSerializerHelper.Default("drawingStroke", "0"));
                        mediaDataStructure.SetAttributeValue("fillColor", RVSerializerHelper.Default("fillColor", "1 1 1 1"));
                        mediaDataStructure.SetAttributeValue("rotation", RVSerializerHelper.Default("rotation", "0"));
                        mediaDataStructure.SetAttributeValue("source", RVSerializerHelper.SerializeFilePath(MediaPath));
                        mediaDataStructure.SetAttributeValue("flippedHorizontally", RVSerializerHelper.Serialize(FlipHorizontally));
                        mediaDataStructure.SetAttributeValue("flippedVertically", RVSerializerHelper.Serialize(FlipVertically));
                        mediaDataStructure.SetAttributeValue("scaleBehavior", RVSerializerHelper.SerializeScaleBehavior(ScaleType));
                        mediaDataStructure.SetAttributeValue("manufactureURL", RVSerializerHelper.Default("manufactureURL", ""));
                        mediaDataStructure.SetAttributeValue("manufactureName", RVSerializerHelper.Default("manufactureName", ""));
                        mediaDataStructure.SetAttributeValue("format", RVSerializerHelper.Default("format", ""));
                        mediaDataStructure.SetAttributeValue("scaleSize", "{1.0, 1.0}");
                        mediaDataStructure.SetAttributeValue("imageOffset", "{0.0, 0.0}");
                        // The timing and format attributes apply only to video. FPS and
                        // NaturalSize return the cached XML values when no description is loaded.
                        if (MediaType == RVDisplayElementType.Video)
                        {
                            mediaDataStructure.SetAttributeValue("frameRate", RVSerializerHelper.Serialize(FPS));
                            mediaDataStructure.SetAttributeValue("audioVolume", RVSerializerHelper.SerializeAudioVolume(Volume));
                            mediaDataStructure.SetAttributeValue("inPoint", RVSerializerHelper.SerializeTimePoint(InTime, TimeScale));
                            mediaDataStructure.SetAttributeValue("outPoint", RVSerializerHelper.SerializeTimePoint(OutTime, TimeScale));
                            mediaDataStructure.SetAttributeValue("playRate", RVSerializerHelper.SerializePlayRate(Rate));
                            mediaDataStructure.SetAttributeValue("playbackBehavior", RVSerializerHelper.SerializePlaybackBehavior(Mode.ToString()));
                            mediaDataStructure.SetAttributeValue("timeScale", RVSerializerHelper.Serialize(TimeScale));
                            mediaDataStructure.SetAttributeValue("endPoint", RVSerializerHelper.SerializeTimePoint(Duration, TimeScale));
                            mediaDataStructure.SetAttributeValue("naturalSize", NaturalSize);
                            mediaDataStructure.SetAttributeValue("fieldType", RVSerializerHelper.Serialize(FieldMode));
                        }

                        // Position, shadow and stroke are written with fixed values, not from any
                        // cue state.
                        RVRect3D mediaEffectRect = new RVRect3D(0.0f, 0.0f, 0.0f, 0.0f, 0.0f);

                        XElement positionElement = mediaEffectRect.WriteXElement(mode);
                        positionElement.SetElementIvarName("position");
                        mediaDataStructure.Add(positionElement);
                        
                        RVShadow shadow = new RVShadow();
                        shadow.Radius = 0;
                        shadow.RotationAngle = 0;
                        shadow.Length = 0;
                        shadow.Color = RMColor.FromArgb(0, 0, 0, 0);
                        XElement shadowElement = shadow.WriteXElement(mode);
                        shadowElement.SetElementIvarName("shadow");
                        mediaDataStructure.Add(shadowElement);

                        XElement strokeDict = new XElement("dictionary");
                        strokeDict.SetElementIvarName("stroke");
                        XElement strokeColorRes = new XElement("NSColor");
                        strokeColorRes.SetAttributeValue("rvXMLDictionaryKey", "RVShapeElementStrokeColorKey");
                        strokeColorRes.Value = "0 0 0 1";
                        strokeDict.Add(strokeColorRes);

                        XElement strokeWidthRes = new XElement("NSNumber");
                        strokeWidthRes.SetAttributeValue("rvXMLDictionaryKey", "RVShapeElementStrokeWidthKey");
                        strokeWidthRes.SetAttributeValue("hint", "float");
                        strokeWidthRes.Value = "1.0";
                        strokeDict.Add(strokeWidthRes);

                        mediaDataStructure.Add(strokeDict);
                        break;


                    // The audio branch writes no UUID or layout children. Its loopBehavior uses
                    // the same mode serializer as video's playbackBehavior, and ReadXElement
                    // decodes both with one method.
                    case RVDisplayElementType.Audio:
                        mediaDataStructure.SetAttributeValue("source", RVSerializerHelper.SerializeFilePath(MediaPath));
                        mediaDataStructure.SetAttributeValue("volume", RVSerializerHelper.SerializeAudioVolume(Volume));
                        mediaDataStructure.SetAttributeValue("playRate", RVSerializerHelper.SerializePlayRate(Rate));
                        mediaDataStructure.SetAttributeValue("loopBehavior", RVSerializerHelper.SerializePlaybackBehavior(Mode.ToString()));
                        mediaDataStructure.SetAttributeValue("audioType", RVSerializerHelper.SerializeAudioType(AudioType.ToString()));

                        mediaDataStructure.SetAttributeValue("inPoint", RVSerializerHelper.SerializeTimePoint(InTime, TimeScale));
                        mediaDataStructure.SetAttributeValue("outPoint", RVSerializerHelper.SerializeTimePoint(OutTime, TimeScale));
                        mediaDataStructure.SetAttributeValue("endPoint", RVSerializerHelper.SerializeTimePoint(Duration, TimeScale));
                        mediaDataStructure.SetAttributeValue("displayName", DisplayName);
                        break;
                }


                // Adds the selected effects to the media child, so ReadXElement finds them under
                // "element".
                mediaDataStructure.Add(this.WriteElementEffects(mode));

                element.Add(mediaDataStructure);

                // The transition object is added to the cue element, not to the media child, which
                // is where ReadTransitionData looks for it.
                WriteTransitionData(mode, element);

            }


            return element;
        }
        private void WriteTransitionData(ProPresenter.Common.RVSerializerMode mode, XElement node)
        {
            // A transition with type None is not written, and reading such a file keeps the
            // default transition created in Initialize.
            if (TransitionData.TransitionType != EffectType.None)
            {
                var transitionDatastructure = TransitionData.WriteXElement(mode);
                transitionDatastructure.SetElementIvarName("transitionObject");
                node.Add(transitionDatastructure);
            }
        }
        /// <summary>
        /// Reads the base data, then the media child's effects and type, then the settings for that
        /// type, and finally the transition object. Nothing media-specific is read when no
        /// "element" child exists.
        /// </summary>
        public override void ReadXElement(ProPresenter.Common.RVSerializerInfo si, XElement node)
        {
            base.ReadXElement(si, node);

            XElement xElement = node.ElementByIvarName("element");

            if (xElement != null)
            {

                // Effects are read before the media type is set, so this step does not depend on
                // the type branches below.
                ReadElementEffects(si, xElement);
                // The child's element name gives the type, and unknown names map to Image. The
                // switch below therefore never sees Invalid.
                MediaType = DeserializeMediaType(xElement.Name.LocalName);

                switch (_mediaType)
                {
                    case RVDisplayElementType.Image:
                    case RVDisplayElementType.Video:
                        // Tags are read for image and video cues only; audio cues keep none from
                        // the file.
                        string tags = node.Attribute("tags", "", false);                    
                        // Blank entries are skipped, so "a,,b" adds "a" and "b". AddTag also
                        // ignores duplicates and registers each tag with RVMediaTagManager.
                        string[] allTags = tags.Split(',');
                        foreach (string tag in allTags)
                        {
                            if (!string.IsNullOrWhiteSpace(tag))
                                AddTag(tag);
                        }

                        NextCueUUID = RVSerializerHelper.DeserializeGuid(node.Attribute("nextCueUUID", "", false));

                        var strBehaviour = node.Attribute("behavior", "", false);
                        PlaybackBehavior = DeserializeBehaviour(MediaType, strBehaviour);

                        var screenposDeserializedValue = node.Attribute("alignment", "", false);
                        ScreenPosition = RVSerializerHelper.DeserializeScreenPosition(screenposDeserializedValue);

                        // Assigning MediaPath drops the cached description, so later reads of
                        // Duration load the file named here.
                        MediaPath = RVSerializerHelper.DeserializeFilePath(xElement.Attribute("source", "", false));
                        FlipHorizontally = RVSerializerHelper.DeserializeBool(xElement.Attribute("flippedHorizontally", "0", false));

                        FlipVertically = RVSerializerHelper.DeserializeBool(xElement.Attribute("flippedVertically", "0", false));

                        ScaleType = RVSerializerHelper.DeserializeScaleBehavior(xElement.Attribute("scaleBehavior", "0", false));

                        if (_mediaType == RVDisplayElementType.Video)
                        {
                            // The frame rate and natural size are stored straight into their
                            // caches, so they can be written back without loading the media.
                            _fps = RVSerializerHelper.DeserializeDouble(xElement.Attribute("frameRate", "0", false));

                            Volume = RVSerializerHelper.DeserializeAudioVolume(xElement.Attribute("audioVolume", "", false));

                            // A missing endPoint defaults to DEFAULT_END_POINT, so in that case
                            // the time scale and in and out points are not read.
                            var endpoint = xElement.Attribute("endPoint", DEFAULT_END_POINT, false);
                            if (endpoint != DEFAULT_END_POINT)
                            {
                                // The time scale must be set before converting the points. A
                                // stored 0 makes the getter fall back to 600.
                                TimeScale = RVSerializerHelper.DeserializeInt(xElement.Attribute("timeScale", "0", false));

                                InTime = RVSerializerHelper.DeserializeTimePoint(xElement.Attribute("inPoint", "0", false), TimeScale);

                                OutTime = RVSerializerHelper.DeserializeTimePoint(xElement.Attribute("outPoint", "0", false), TimeScale);
                                if (OutTime == TimeSpan.Zero)
                                    OutTime = Duration;
                            }

                            Rate = RVSerializerHelper.DeserializePlayRate(xElement.Attribute("playRate", "", false));

                            Mode = (RVMediaPlayMode)System.Enum.Parse(typeof(RVMediaPlayMode), RVSerializerHelper.DeserializePlaybackBehavior(xElement.Attribute("playbackBehavior", "", false), si));

                            _naturalSize = xElement.Attribute("naturalSize", "", false);

                            FieldMode = RVSerializerHelper.DeserializeInt(xElement.Attribute("fieldType", "0", false));

                        }

                        // The transition fields are read here and again by ReadTransitionData at
                        // the end, which passes the same child to TransitionData.ReadXElement, so
                        // whatever that method reads is applied last.
                        var xElement2 = node.ElementByIvarName("transitionObject", "RVTransition");
                        
                        if (xElement2 != null )
                        {
                            // The Attribute call is given the fallback "0", so the None branch is
                            // taken only if that call returns null.
                            TransitionData.TransitionType = xElement2.Attribute("transitionType", "0", false) != null ? ((EffectType)RVSerializerHelper.DeserializeInt(xElement2.Attribute("transitionType", "0", false))) : EffectType.None;
                            TransitionData.Duration = RVSerializerHelper.DeserializeDouble(xElement2.Attribute("transitionDuration", "1", false));
                            TransitionData.IsMotionEnabled = RVSerializerHelper.DeserializeBool(xElement2.Attribute("motionEnabled", "0", false));
                            TransitionData.MotionSpeed = RVSerializerHelper.DeserializeInt(xElement2.Attribute("motionSpeed", "0", false));
                        }
                        break;

                    // Audio cues get path, volume, rate, loop mode and audio type, plus in and out
                    // points when endPoint is stored.
                    case RVDisplayElementType.Audio:
                        MediaPath = RVSerializerHelper.DeserializeFilePath(xElement.Attribute("source", "", false));

                        Volume = RVSerializerHelper.DeserializeAudioVolume(xElement.Attribute("volume", "", false));

                        Rate = RVSerializerHelper.DeserializePlayRate(xElement.Attribute("playRate", "", false));

                        Mode = (RVMediaPlayMode)System.Enum.Parse(typeof(RVMediaPlayMode), RVSerializerHelper.DeserializePlaybackBehavior(xElement.Attribute("loopBehavior", "", false), si));

                        AudioType = (AudioType)System.Enum.Parse(typeof(AudioType), RVSerializerHelper.DeserializeAudioType(xElement.Attribute("audioType", "", false)));

                        var audioEndpoint = xElement.Attribute("endPoint", DEFAULT_END_POINT, false);
                        if (audioEndpoint != DEFAULT_END_POINT)
                        {
                            
                            // No time scale is read for audio, so the conversion uses the current
                            // TimeScale, which is 600 unless something set it earlier.
                            InTime = RVSerializerHelper.DeserializeTimePoint(xElement.Attribute("inPoint", "0", false), TimeScale);

                            OutTime = RVSerializerHelper.DeserializeTimePoint(xElement.Attribute("outPoint", "0", false), TimeScale);
                            if (OutTime == TimeSpan.Zero)
                                 OutTime = Duration;
                        }

                        break;
                }
            }

            ReadTransitionData(si, node);
        }

        /// <summary>
        /// Runs whether or not a media child was found, so a cue without "element" can still carry
        /// a transition.
        /// </summary>
        private void ReadTransitionData(RVSerializerInfo si, XElement node)
        {
            XElement transitionObject = node.ElementByIvarName("transitionObject", "RVTransition");

            if (transitionObject != null)
            {
                TransitionData.ReadXElement(si, transitionObject);
            }
        }
        /// <summary>
        /// Matches each stored effect to an effect item by UUID. A match has its settings read and
        /// is marked selected; children with no UUID, or with an unknown one, are ignored.
        /// </summary>
        private void ReadElementEffects(RVSerializerInfo si, XElement element)
        {
            XElement effects = element.ElementByIvarName("effects", "array");
            
            if (effects != null )
            {
                string uuidAttribute;
                foreach (XElement itemElement in effects.Elements())
                {
                    uuidAttribute = itemElement.Attribute("UUID", "", false);

                    if (!string.IsNullOrEmpty(uuidAttribute))
                    {
                        // Going through EffectsItems creates the default items if needed. Setting
                        // IsSelected fires FXSelectionChanged through EffectItem_PropertyChanged.
                        foreach (EffectItem item in this.EffectsItems)
                        {
                            if (item.UUID.Equals(uuidAttribute))
                            {
                                item.ReadXElement(si, itemElement);
                                item.IsSelected = true;
                                break;
                            }
                        }
                    }
                    
                }
                
                
                
            }

        }

        private XElement WriteElementEffects(RVSerializerMode mode)
        {

            XElement effects = new XElement("array");
            effects.SetElementIvarName("effects");

            // The field is checked instead of the property, so that writing a cue never creates
            // the default effect items; in that case an empty "effects" array is written.
            if (_effectItems != null)
            {
                foreach (EffectItem item in this.EffectsItems)
                {
                    // Only selected items are written, which matches ReadElementEffects marking
                    // every item it reads as selected.
                    if (item.IsSelected)
                    {
                        effects.Add(item.WriteXElement(mode));
                    }
                }
            }
            

            return effects;

        }
        #endregion

        #region Tagging
        /// <summary>
        ///     Adds a tag name to this cue for quick classification - search purposes
        /// </summary>
        /// <param name="tagName">tagname to be inserted</param>
        public void AddTag(string tagName)
        {
            // Duplicate tags are ignored. A new tag is added to the local list first and then
            // registered with the tag manager singleton.
            if (!this._tags.Contains(tagName))
            {
                this._tags.Add(tagName);
                OnPropertyChanged("Tags");
                RVMediaTagManager.GetInstance().AddTaggedMedia(tagName, this);
            }
        }

        /// <summary>
        ///     Removes a tag name from this cue's tag list
        /// </summary>
        /// <param name="tagName">tagname to be removed</param>
        public void RemoveTag(string tagName)
        {
            // Removing a tag that is not present does nothing; otherwise the tag manager is
            // updated as well.
            if (this._tags.Contains(tagName))
            {
                this._tags.Remove(tagName);
                OnPropertyChanged("Tags");
                RVMediaTagManager.GetInstance().RemoveTaggedMedia(tagName, this);
            }
        }

        /// <summary>
        ///     Checks to see if a specific tag name is present in this cue's tag list
        /// </summary>
        /// <param name="tagName">tagname to be compared</param>
        /// <returns>true if the tame is present; false otherwise</returns>
        public bool IsTagged(string tagName)
        {
            return _tags.Contains(tagName);
        }

        /// <summary>
        ///     Checks if the media cue contains any tag at all
        /// </summary>
        /// <returns>true if the media is tagged with a tag name; false otherwise</returns>
        public bool IsTagged()
        {
            // Counts through LINQ's Count on the collection; true means at least one tag.
            return this._tags.Count() > 0;
        }

        /// <summary>
        ///     Renames an existing tag name
        /// </summary>
        /// <param name="oldName">tagname to be replaced</param>
        /// <param name="newName">new tag name to be inserted in the place of <param name="oldName"></param>
        public void RenameTag(string oldName, string newName)
        {
            if (_tags.Contains(oldName))
            {
                // The new name takes the old one's index, so the order is kept: renaming "b" to
                // "x" in "a","b","c" gives "a","x","c".
                int index = _tags.IndexOf(oldName);
                _tags.Remove(oldName);
                _tags.Insert(index, newName);
                OnPropertyChanged("Tags");
            }
        }

        /// <summary>
        ///     Removes all the tag names in this cue's tag list
        /// </summary>
        public void RemoveAllTags()
        {
            // Runs from the last index down, so each RemoveAt leaves the indices still to visit
            // unchanged. "Tags" is raised once per removed tag.
            for (int i = this.Tags.Count - 1; i >= 0; i--)
            {
                // The tag manager is told before the tag leaves the local list, while Tags[i]
                // still holds the tag being removed.
                RVMediaTagManager.GetInstance().RemoveTaggedMedia(this.Tags[i], this);
                this.Tags.RemoveAt(i);
                OnPropertyChanged("Tags");
            }
        }

        #endregion  //Tagging
    }

}
