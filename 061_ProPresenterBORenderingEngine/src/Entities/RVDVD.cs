/*
 * Wraps a DVD clip as a display element: it stores the clip's title, chapter, in and out points,
 * disc ID and bookmark, passes playback and menu-navigation commands to a renderer-side DVD
 * element, and copies that element's frame updates back into properties that raise change
 * notifications. Commands and queries go through RendererDVD, which exists only once
 * RendererEntity holds an REDVDElement; until then each call does nothing or returns a default.
 * Assigning RendererEntity subscribes to the renderer's size, frame and disc events. Each frame
 * update then refreshes the elapsed, remaining, display and total times, and for full-disc
 * playback also the title, chapter and disc ID. Persistence is hand-written for both
 * XmlReader/XmlWriter and XElement, and both write the same flat set of attributes with the
 * bookmark held as a string.
 */
namespace ProPresenter.BO.RenderingEngine.Entities
{
    using ProPresenter.BO.Common;
        using ProPresenter.BO.RenderingEngine.Entities.Enum;
    using ProPresenter.BO.RenderingEngine.Renderer;
    using ProPresenter.BO.RenderingEngine.Renderer.Enum;
    using ProPresenter.BO.RenderingEngine.Renderer.Entities;
    using ProPresenter.Common;
    using ProPresenter.DO.Serialization;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using DirectShowLib;
    using DirectShowLib.Dvd;

    [XmlRoot(ElementName = "RVDVD")]
    public class RVDVD : RVVideo
    {
        #region Member Variables

        /// <summary>
        /// Disc identifier, read from the discUniqueID attribute and overwritten from frame updates
        /// while IsFullDVD is true.
        /// </summary>
        private long _dvdId;

        private TimeSpan _duration;

        /// <summary>
        /// Selects which value GetRelativePosition copies into DisplayTime.
        /// </summary>
        private RVDVDDisplayTimeModes _CurrentDisplayTimeMode;

        [DataMember]
        public long DvdId
        {
            get
            {
                return _dvdId;
            }

            set
            {
                _dvdId = value;
            }
        }

        /// <summary>
        /// Null means no title; frame updates map a reported title of 0 to null, and serialization
        /// writes null as an empty attribute.
        /// </summary>
        [DataMember]
        public int? DVDTitle
        {
            get
            {
                return _title;
            }
            
            set
            {
                // Notification is raised only on an actual change, so repeated frame updates
                // carrying the same title stay silent.
                if (_title != value) 
                {
                    int? oldValue = _title;
                    _title = value;
                    OnPropertyChanged("DVDTitle", oldValue, value, true);
                }
            }
        }

        [DataMember]
        public int? DVDChapter
        {
            get
            {
                return _chapter;
            }
            
            set
            {
                if (_chapter != value) 
                {
                    int? oldValue = _chapter;
                    _chapter = value;
                    OnPropertyChanged("DVDChapter", oldValue, value, true);
                }
            }
        }

        public TimeSpan? ElapsedTime
        {
            get
            {
                return _elapsedTime;
            }

            set
            {
                // The last argument passed to OnPropertyChanged differs from the two-argument-flag
                // form used for DVDTitle and DVDChapter, so these playback-time properties are
                // notified differently from the persisted ones.
                if (_elapsedTime != value)
                {
                    TimeSpan? oldValue = _elapsedTime;
                    _elapsedTime = value;
                    OnPropertyChanged("ElapsedTime", oldValue, value, true, false);
                }
            }
        }

        public TimeSpan? RemainingTime
        {
            get
            {
                return _remainingTime;
            }

            set
            {
                if (_remainingTime != value)
                {
                    TimeSpan? oldValue = _remainingTime;
                    _remainingTime = value;
                    OnPropertyChanged("RemainingTime", oldValue, value, true, false);
                }
            }
        }

        public TimeSpan? DisplayTime
        {
            get
            {
                return _displayTime;
            }

            set
            {
                if (_displayTime != value)
                {
                    TimeSpan? oldValue = _displayTime;
                    _displayTime = value;
                    // The stored value is rounded to whole seconds so the display changes only
                    // once per second. Math.Round defaults to banker's rounding: 12.6 s is stored
                    // as 13 s, but 12.5 s is stored as 12 s.
                    if (_displayTime != null)
                    {
                        double totalSec = Math.Round(_displayTime.Value.TotalSeconds);
                        _displayTime = TimeSpan.FromSeconds(totalSec);
                    }
                    // The notification carries the unrounded incoming value, not the rounded one
                    // that the getter returns.
                    OnPropertyChanged("DisplayTime", oldValue, value, true, false);
                }
            }
        }

        public TimeSpan Duration
        {
            get
            {
                return _duration;
            }

            set
            {
                if (_duration != value)
                {
                    TimeSpan oldValue = _duration;
                    _duration = value;
                    OnPropertyChanged("Duration", oldValue, value, true, false);
                }
            }
        }

        public RVDVDDisplayTimeModes CurrentDisplayTimeMode
        {
            get
            {
                return _CurrentDisplayTimeMode;
            }

            // Unlike the other setters, there is no equality check, so assigning the same mode
            // still raises a notification.
            set
            {
                var oldValue = _CurrentDisplayTimeMode;
                _CurrentDisplayTimeMode = value;
                OnPropertyChanged("CurrentDisplayTimeMode", oldValue, value, true);
            }
        }

        /// <summary>
        /// Null when no renderer entity is attached or the entity is not an REDVDElement; every
        /// forwarding method checks for this.
        /// </summary>
        private REDVDElement RendererDVD
        {
            get
            {
                return this.RendererEntity as REDVDElement;
            }
        }

        /// <summary>
        /// Reports UnInitialize when no renderer is attached. Play relies on this to decide between
        /// pausing and playing.
        /// </summary>
        public VideoState CurrentState
        {
            get
            {
                if (RendererDVD != null)
                    return RendererDVD.GraphState;
                return VideoState.UnInitialize;
            }
        }

        [DefaultValue(false)]
        public bool IsFullDVD {get;set;}

        private int? _title = null;

        private int? _chapter = null;

        private TimeSpan? _elapsedTime = null;

        private TimeSpan? _remainingTime = null;

        private TimeSpan? _displayTime = null;
        
        /// <summary>
        /// Returns 0 when no renderer is attached, which callers cannot tell apart from a disc with
        /// no titles.
        /// </summary>
        public int NoOfTitle
        {
            get
            {
                if (RendererDVD != null)
                    return RendererDVD.NumberOfTitle;
                return 0;
            }
        }

        /// <summary>
        /// Re-raised from the renderer's DiscChanged event with the same flag and disc ID.
        /// </summary>
        public event Action<bool, long> DiscChanged;

        /// <summary>
        /// Raised for every renderer frame update, before this element's own time properties are
        /// refreshed.
        /// </summary>
        public event Action<MediaInfo> VideoFrameChanged;

        #endregion

        #region Overridden Properties
        public override string FriendlyTypeName
        {
            get
            {
                return "DVD Element";
            }
        }

        public override RVDisplayElementType Type
        {
            get
            {
                return RVDisplayElementType.DVD;
            }
        }

        /// <summary>
        /// Setting a non-null renderer attaches event handlers. Setting null leaves any handlers on
        /// the previous renderer attached.
        /// </summary>
        internal override REDisplayElement RendererEntity
        {
            get
            {
                return base.RendererEntity;
            }
            set
            {
                base.RendererEntity = value;
                if (value != null)
                {
                    this.AddHandler();
                }
            }
        }

        [DataMember]
        public string ThumbnailPath 
        {
            get;
            set;
        }

        /// <summary>
        /// The description is cached and rebuilt only when ThumbnailPath no longer matches the
        /// cached file name. An empty path skips the rebuild, so the previous cache (or null) is
        /// returned.
        /// </summary>
        public override RVMediaDescription Description
        {
            get
            {
                if (_mediaDesc == null || (_mediaDesc.FileName != this.ThumbnailPath))
                {
                    if (!string.IsNullOrEmpty(ThumbnailPath))
                    {
                        _mediaDesc = RVMediaDescription.GetMediaDescription(ThumbnailPath);
                    }
                }
                return _mediaDesc;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Defaults: the element fills the whole slide, the video is scaled to fill, and the clip
        /// is treated as a partial (non-full-disc) clip.
        /// </summary>
        public RVDVD()
            : base()
        {
            //defaults
            this.SetFullSlideView();
            this.ScaleType = RVScaleBehavior.ScaleToFill;
            this.IsFullDVD = false;
        }

        #endregion

        #region Other Implementation

        /// <summary>
        /// Live bookmark object. It is rebuilt from SerializedBookmarkData when loading and
        /// serialized back to a string when saving.
        /// </summary>
        public IDvdState BookmarkData
        {
            get;
            set;
        }

        /// <summary>
        /// Raw bookmark string as read from storage. GoToBookmark passes it to the renderer
        /// together with the object.
        /// </summary>
        public string SerializedBookmarkData
        {
            get;
            set;
        } 

        /// <summary>
        /// Each handler is removed before it is added. Delegates to the same instance method
        /// compare equal, so assigning the same renderer again does not subscribe twice.
        /// </summary>
        private void AddHandler()
        {
            this.RendererDVD.VideoSizeChanged -= new Action(RendererDVD_VideoSizeChanged);
            this.RendererDVD.VideoSizeChanged += new Action(RendererDVD_VideoSizeChanged);
            this.RendererDVD.FrameChanged -= new Action<MediaInfo>(RendererDVD_VideoFrameChanged);
            this.RendererDVD.FrameChanged += new Action<MediaInfo>(RendererDVD_VideoFrameChanged);
            this.RendererDVD.DiscChanged -= new Action<bool, long>(RVDVD_DiscChanged);
            this.RendererDVD.DiscChanged += new Action<bool, long>(RVDVD_DiscChanged);
        }

        private void RendererDVD_VideoSizeChanged()
        {
            // Recomputes the aspect ratio whenever the renderer reports a new video size.
            // AspectRatio raises a notification only if the value changed.
            this.AspectRatio = this.RendererDVD.GetAspectRatio();
        }

        void RVDVD_DiscChanged(bool obj, long discID)
        {
            if (DiscChanged != null)
            {
                DiscChanged(obj, discID);
            }
        }

        /// <summary>
        /// Subscribers get the raw MediaInfo first. The element's own properties are updated only
        /// while the base RendererVideo is non-null.
        /// </summary>
        private void RendererDVD_VideoFrameChanged(MediaInfo obj)
        {
            VideoFrameChanged?.Invoke(obj);
            if (RendererVideo != null)
            {
                // Only full-disc playback tracks where the disc currently is. For a partial clip,
                // the serialized title, chapter and disc ID are left as loaded.
                if (this.IsFullDVD)
                {
                    this.DvdId = obj.DVDID;
                    // A reported chapter or title of 0 is stored as null. For example,
                    // CurrentChapter 3 gives 3, and CurrentChapter 0 gives null.
                    this.DVDChapter = obj.CurrentChapter != 0 ? (int?)obj.CurrentChapter : null;
                    this.DVDTitle = obj.CurrentTitle != 0 ? (int?)obj.CurrentTitle : null;
                }
                this.ElapsedTime = obj.CurrentPosition;
                this.RemainingTime = obj.RemainingDuration;
                this.DisplayTime = GetRelativePosition(obj);
                this.Duration = obj.Duration;
            }
        }

        /// <summary>
        /// Chooses the time shown to users based on _CurrentDisplayTimeMode. Returns null before
        /// the graph is initialized, so DisplayTime goes blank.
        /// </summary>
        private TimeSpan? GetRelativePosition(MediaInfo obj)
        {
            TimeSpan? result = null;
            if (obj.CurrentState == VideoState.UnInitialize)
            {
                return null;
            }


            switch (this._CurrentDisplayTimeMode)
            {
                // Chapter and track modes read the same MediaInfo fields: each elapsed mode uses
                // CurrentPosition and each remaining mode uses RemainingDuration.
                case RVDVDDisplayTimeModes.ChapterElapsed:
                    result = obj.CurrentPosition;
                    break;
                case RVDVDDisplayTimeModes.ChapterRemaining:
                    result = obj.RemainingDuration;
                    break;
                case RVDVDDisplayTimeModes.TrackElapsed:
                    result = obj.CurrentPosition;
                    break;
                case RVDVDDisplayTimeModes.TrackRemaining:
                    result = obj.RemainingDuration;
                    break;
                // Any other mode value shows zero instead of null.
                default:
                    result = TimeSpan.Zero;
                    break;
            }

            return result;
        }

        public void MovetoNextChapter()
        {
            if (this.RendererDVD != null)
            {
                this.RendererDVD.MovetoNextChapter();
            }
        }

        public void MoveToPreviousChapter()
        {
            if (this.RendererDVD != null)
            {
                this.RendererDVD.MoveToPreviousChapter();
            }
        }

        public void ReturnFromSubMenu()
        {
            if (RendererDVD != null)
            {
                this.RendererDVD.ReturnFromSubMenu();
            }
        }

        public void MouseDown(Point p)
        {
            if (RendererDVD != null)
            {
                this.RendererDVD.MouseDown(p);
            }
        }

        public void MouseMove(Point p)
        {
            if (RendererDVD != null)
            {
                this.RendererDVD.MouseMove(p);
            }
        }

        /// <summary>
        /// Menu commands (Enter, Navigate, GoToTitleMenu, PlayTitle, PlayChapter) are ignored
        /// unless the element plays the whole disc; chapter stepping and seeking are not gated this
        /// way.
        /// </summary>
        public void Enter()
        {
            if (this.IsFullDVD)
            {
                if (RendererDVD != null)
                {
                    this.RendererDVD.Enter();
                }
            }
        }

        public void Navigate(RVDVDNavigationDirection nDirection)
        {
            if (this.IsFullDVD)
            {
                if (this.RendererDVD != null)
                {
                    this.RendererDVD.Navigate(nDirection);
                }
            }
        }

        /// <summary>
        /// Disposes the renderer element but keeps the reference, so later calls still reach the
        /// disposed renderer.
        /// </summary>
        public void Close()
        {
            if (RendererDVD != null)
            {
                RendererDVD.Dispose();
            }
        }

        internal void GoToTitleMenu()
        {
            if (this.IsFullDVD)
            {
                if (RendererDVD != null)
                {
                    this.RendererDVD.GoToTitleMenu();
                }
            }
        }

        public override void FastForward()
        {
            if (RendererDVD != null)
            {
                this.RendererDVD.FastForward();
            }
        }

        public override void FastRewind()
        {
            if (RendererDVD != null)
            {
                this.RendererDVD.FastRewind();
            }
        }

        public void PlayAtTimeInTitle(int title, TimeSpan time)
        {
            if (this.RendererDVD != null)
            {
                this.RendererDVD.PlayAtTimeInTitle(title, time);
            }
        }

        /// <summary>
        /// The renderer position is in ticks of 100 ns. For example, 2 seconds is passed as
        /// 20,000,000.
        /// </summary>
        public void SetCurrentTimeOfClip(TimeSpan time)
        {
            if (this.RendererDVD != null)
            {
                this.RendererDVD.CurrentPosition = time.Ticks;
            }
        }

        /// <summary>
        /// Returns 0 when no renderer is attached.
        /// </summary>
        public int GetNoOfChapterOfTitle(int titleNo)
        {
            int chapter = 0;
            if (this.RendererDVD != null)
            {
                chapter = this.RendererDVD.GetNoOfChapterOfTitle(titleNo);
            }

            return chapter;
        }

        public void PlayTitle(int tileNumber)
        {
            if (this.IsFullDVD)
            {
                if(this.RendererDVD != null)
                {
                    this.RendererDVD.PlayTitle(tileNumber);
                }
            }
        }

        public void PlayChapter(int chapterNumber)
        {
            if (this.IsFullDVD)
            {
                if (this.RendererDVD != null)
                {
                    this.RendererDVD.PlayChapter(chapterNumber);
                }
            }
        }

        /// <summary>
        /// Acts as a toggle: a running graph is paused, and any other state, including UnInitialize
        /// when no renderer is attached, goes to base.Play.
        /// </summary>
        public override void Play()
        {
            if (CurrentState == VideoState.Running)
            {
                base.Pause();
                return;
            }

            base.Play();
        }
        #endregion

        #region Properties
        private double _aspectRatio;
        
        /// <summary>
        /// Kept up to date by RendererDVD_VideoSizeChanged; change notification fires only on a
        /// different value.
        /// </summary>
        public double AspectRatio
        {
            get
            {
                return _aspectRatio;
            }
            set
            {
                if (_aspectRatio != value)
                {
                    this._aspectRatio = value;
                    this.OnPropertyChanged("AspectRatio");
                }
            }
        }

        /// <summary>
        /// Static query on the renderer class, so it works without an attached element instance.
        /// </summary>
        public static long CurrentDVDID
        {
            get
            {
                return REDVDElement.GetCurrentDVDID();
            }
        }

        public static string CurrentDVDLabel
        {
            get
            {
                return REDVDElement.GetCurrentDVDLabel();
            }
        }
        #endregion
        #region Thumbnail Methods

        /// <summary>
        /// Returns null when no renderer is attached; otherwise returns the renderer's current
        /// frame.
        /// </summary>
        public Bitmap GenerateThumbnail()
        {
            Bitmap bmp = null;
            if (this.RendererDVD != null)
            {
                bmp = this.RendererDVD.GetCurrentFrameImage();
            }

            return bmp;
        }




        #endregion

        public void SetOutTime(TimeSpan outTime)
        {
            if (this.RendererDVD != null)
            {
                this.RendererDVD.SetOutTime(outTime);
            }
        }

        /// <summary>
        /// The bookmark argument and the stored SerializedBookmarkData string are both handed to
        /// the renderer.
        /// </summary>
        public void GoToBookmark(IDvdState bookmark)
        {
            if (this.RendererDVD != null)
            {
                this.RendererDVD.GoToBookmark(bookmark, this.SerializedBookmarkData);
            }
        }

        /// <summary>
        /// Returns null when no renderer is attached.
        /// </summary>
        public IDvdState GetBookmark()
        {
            IDvdState bookmark = null;
            if (this.RendererDVD != null)
            {
                bookmark = this.RendererDVD.GetBookmark();
            }

            return bookmark;
        }

        #region RVVideo

        /// <summary>
        /// Deep-copies through the serializer, so only what WriteXElement/ReadXElement carry
        /// survives that step. The clone then gets a fresh ID and post-load processing.
        /// </summary>
        public override object Clone()
        {
            RVDVD clone = RVPro6Serializer<RVDVD>.CloneProObject(this);

            clone.ID = Guid.NewGuid();
            clone.PostLoadProcessing();

            // These values are copied explicitly after post-load processing so the clone matches
            // the source's resolution, thumbnail, full-disc flag and out point.
            clone.Position.CurrentResolution = this.Position.CurrentResolution;
            if (this.Thumbnail != null)
            {
                clone.Thumbnail = this.Thumbnail;
            }
            clone.IsFullDVD = this.IsFullDVD;
            
            clone.OutTime = this.OutTime;
            
            return clone;
        }


        #endregion

        #region PostLoadProcessing

        public override void PostLoadProcessing()
        {
            base.PostLoadProcessing();
        }

        #endregion

        #region Serialization
        //NOTE: New serialization methods are needed because IDVDState is not serializable or deserializable by default.

        #region XmlSerialization

        public override void ReadXml(XmlReader reader)
        {
            // Attributes are read while the reader is still on the start tag. ReadStartElement
            // moves past them, and the empty-element flag must be captured before that.
            reader.MoveToContent();
            this.ReadXmlAttributes(reader);
            bool isEmptyElement = reader.IsEmptyElement;
            reader.ReadStartElement();
            if (!isEmptyElement)
            {
                this.ReadXmlElements(reader);
                // ReadXmlElements reads nothing, so the reader is still positioned at the end tag
                // when it is consumed here.
                if (!reader.IsEmptyElement)
                    reader.ReadEndElement();
            }
        }

        protected override void ReadXmlAttributes(System.Xml.XmlReader reader)
        {
            // Only this subset of the written attributes is read back. Frames, angle, audio,
            // subtitle, outChapter, disc name and date are ignored on load.
            DVDTitle = RVSerializerHelper.DeserializeInt(reader.GetAttribute("inTitle"));
            DVDChapter = RVSerializerHelper.DeserializeInt(reader.GetAttribute("inChapter"));

            // In and out points are stored as fractional seconds. For example, "90.5" becomes 1
            // minute 30.5 seconds.
            InTime = TimeSpan.FromSeconds(RVSerializerHelper.DeserializeDouble(reader.GetAttribute("inSecondsElapsed")));
            OutTime = TimeSpan.FromSeconds(RVSerializerHelper.DeserializeDouble(reader.GetAttribute("outSecondsElapsed")));
            Name = reader.GetAttribute("clipDisplayName");
            DvdId = RVSerializerHelper.DeserializeLong(reader.GetAttribute("discUniqueID"));

            SerializedBookmarkData = reader.GetAttribute("bookmarkData");
            // The bookmark is kept both as the raw string and as the parsed IDvdState, and both
            // are later needed by GoToBookmark.
            BookmarkData = RVSerializerHelper.DeserializeIDvdState(SerializedBookmarkData);
            ThumbnailPath = reader.GetAttribute("thumbnailName");            
        }

        protected override void ReadXmlElements(System.Xml.XmlReader reader)
        {

        }

        /// <summary>
        /// All data lives in attributes. The element-writing step writes nothing for this type.
        /// </summary>
        public override void WriteXml(XmlWriter writer)
        {            
            this.WriteXmlAttributes(writer);
             this.WriteXmlElements(writer);
         }


        /// <summary>
        /// The array-index overload puts the index attribute between the regular attributes and the
        /// (empty) elements, as the list serialization expects.
        /// </summary>
        public void WriteXml(XmlWriter writer, int index)
        {            
            this.WriteXmlAttributes(writer);
            this.WriteXmlIndexAttribute(writer, index);
            this.WriteXmlElements(writer);
        }

        protected override void WriteXmlIndexAttribute(XmlWriter writer, int index)
        {            
            writer.WriteAttributeString("serialization-array-index", RVSerializerHelper.Serialize(index));
        }

        protected override void WriteXmlAttributes(XmlWriter writer)
        {            
            // A null title or chapter is written as an empty attribute value instead of being
            // omitted.
            string dvdTitleString = DVDTitle.HasValue ? RVSerializerHelper.Serialize(DVDTitle.Value) : string.Empty;
            writer.WriteAttributeString("inTitle", dvdTitleString);
            string dvdChapterString = DVDChapter.HasValue ? RVSerializerHelper.Serialize(DVDChapter.Value) : string.Empty;
            writer.WriteAttributeString("inChapter", dvdChapterString);
            writer.WriteAttributeString("inSecondsElapsed", RVSerializerHelper.Serialize(this.InTime.TotalSeconds));
            writer.WriteAttributeString("inFramesElapsed", RVSerializerHelper.Default("inFramesElapsed", "0"));
            writer.WriteAttributeString("inAngle", RVSerializerHelper.Default("inAngle", "1"));
            writer.WriteAttributeString("inAudioStream", RVSerializerHelper.Default("inAudioStream", "1"));
            writer.WriteAttributeString("inSubTitleStream", RVSerializerHelper.Default("inSubTitleStream", "0")); 
            // The out chapter always repeats the in chapter, so a clip is stored as lying within a
            // single chapter.
            writer.WriteAttributeString("outChapter", dvdChapterString);
            writer.WriteAttributeString("outSecondsElapsed", RVSerializerHelper.Serialize(this.OutTime.TotalSeconds));
            writer.WriteAttributeString("outFramesElapsed", RVSerializerHelper.Default("outFramesElapsed", "0"));
            writer.WriteAttributeString("clipDisplayName", this.Name);
            writer.WriteAttributeString("discUniqueID", RVSerializerHelper.Serialize(this.DvdId));
            writer.WriteAttributeString("discDisplayName", "");
            writer.WriteAttributeString("bookmarkData", RVSerializerHelper.Serialize(this.BookmarkData));
            writer.WriteAttributeString("thumbnailName", this.ThumbnailPath);
            // Stamped with the current local time at each write, so saving the same clip twice
            // never gives identical output.
            writer.WriteAttributeString("dateCreated", RVSerializerHelper.Serialize(TimeSpan.FromTicks(DateTime.Now.Ticks)));
        }
        
        protected override void WriteXmlElements(XmlWriter writer)
        {
        }
        

        /// <summary>
        /// Both video-attribute hooks are left empty, so the base video attributes are neither
        /// written nor read for a DVD clip.
        /// </summary>
        protected override void WriteVideoAttributes(XElement node)
        {
            // Do Nothing.
        }
        protected override void ReadVideoAttributes(RVSerializerInfo si, XElement node)
        {
            // Do Nothing.
        }
        #endregion

        #region XElement Serialization

        
        public override string GetXElementName()
        {            
            return "RVDVDClip";
        }

        
        /// <summary>
        /// Writes the same attribute set as WriteXmlAttributes under the element name RVDVDClip.
        /// The two methods have to be changed together, and Clone relies on this format.
        /// </summary>
        public override XElement WriteXElement(RVSerializerMode mode)
        {
            XElement entityNode = new XElement(GetXElementName());

            string dvdTitleString = DVDTitle.HasValue ? RVSerializerHelper.Serialize(DVDTitle.Value) : string.Empty;            
            entityNode.SetAttributeValue("inTitle", dvdTitleString);
            string dvdChapterString = DVDChapter.HasValue ? RVSerializerHelper.Serialize(DVDChapter.Value) : string.Empty;
            entityNode.SetAttributeValue("inChapter", dvdChapterString);
            entityNode.SetAttributeValue("inSecondsElapsed", RVSerializerHelper.Serialize(this.InTime.TotalSeconds));
            entityNode.SetAttributeValue("inFramesElapsed", RVSerializerHelper.Default("inFramesElapsed", "0"));
            entityNode.SetAttributeValue("inAngle", RVSerializerHelper.Default("inAngle", "1"));
            entityNode.SetAttributeValue("inAudioStream", RVSerializerHelper.Default("inAudioStream", "1"));
            entityNode.SetAttributeValue("inSubTitleStream", RVSerializerHelper.Default("inSubTitleStream", "0"));
            entityNode.SetAttributeValue("outChapter", dvdChapterString);
            entityNode.SetAttributeValue("outSecondsElapsed", RVSerializerHelper.Serialize(this.OutTime.TotalSeconds));
            entityNode.SetAttributeValue("outFramesElapsed", RVSerializerHelper.Default("outFramesElapsed", "0"));
            entityNode.SetAttributeValue("clipDisplayName", this.Name);
            entityNode.SetAttributeValue("discUniqueID", RVSerializerHelper.Serialize(this.DvdId));
            entityNode.SetAttributeValue("discDisplayName", "");
            entityNode.SetAttributeValue("bookmarkData", RVSerializerHelper.Serialize(this.BookmarkData));
            entityNode.SetAttributeValue("thumbnailName", this.ThumbnailPath);            
            entityNode.SetAttributeValue("dateCreated", RVSerializerHelper.Serialize(TimeSpan.FromTicks(DateTime.Now.Ticks)));
            
            return entityNode;
        }
        
        public override void ReadXElement(RVSerializerInfo si, XElement node)
        {
            // Each attribute is read with a default ("0" for numbers, "" for text) supplied for
            // when the attribute is absent, then parsed the same way as in ReadXmlAttributes.
            DVDTitle = RVSerializerHelper.DeserializeInt(StringHelper.Attribute(node, "inTitle", "0", false));
            DVDChapter = RVSerializerHelper.DeserializeInt(StringHelper.Attribute(node, "inChapter", "0", false));

            InTime = TimeSpan.FromSeconds(RVSerializerHelper.DeserializeDouble(StringHelper.Attribute(node, "inSecondsElapsed", "0", false)));
            OutTime = TimeSpan.FromSeconds(RVSerializerHelper.DeserializeDouble(StringHelper.Attribute(node, "outSecondsElapsed", "0", false)));
            Name = StringHelper.Attribute(node, "clipDisplayName", "", false);
            DvdId = RVSerializerHelper.DeserializeLong(StringHelper.Attribute(node, "discUniqueID", "0", false));

            // The bookmark string is stored before it is parsed, so the raw text is kept even when
            // parsing yields no bookmark.
            SerializedBookmarkData = StringHelper.Attribute(node, "bookmarkData", "", false);
            BookmarkData = RVSerializerHelper.DeserializeIDvdState(SerializedBookmarkData);
            ThumbnailPath = StringHelper.Attribute(node, "thumbnailName", "", false);
        }
        #endregion
        #endregion
    }
}
