/*
 * Plays a video DVD from an optical drive through a DirectShow graph built on top of the base
 * video element. It adds a DVD Navigator and connects its video and sub-picture outputs to the
 * base class's VMR9 renderer, renders the audio, and routes the Line21 caption output to a hidden
 * windowed VMR9. The size of that hidden window is the coordinate space used to map mouse clicks
 * onto DVD menu buttons. Navigator events handled in OnMediaEvent keep the shared _mediaInfo
 * title, chapter, position and duration current, and raise DiscChanged and VideoSizeChanged. The
 * other helpers send navigator commands and check _dvdCtrl for null, so they do nothing until
 * InitializeGraph has succeeded or after ReleaseObjects has run.
 */
using Ionic.Zip;
using Microsoft.DirectX.Direct3D;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace ProPresenter.BO.RenderingEngine.Renderer.Entities
{
    using DirectShowLib;
    using DirectShowLib.Dvd;
    using ProPresenter.BO.Common;
    using ProPresenter.BO.RenderingEngine.Renderer.Enum;
    using ProPresenter.BO.RenderingEngine.Renderer.Interface;
            using ProPresenter.Common;
    using System.Threading;

    /// <summary>
    /// A video element whose source is the disc in the drive rather than a file; it reuses the base
    /// graph, allocator and state handling and adds DVD navigation.
    /// </summary>
    internal class REDVDElement : REVideoElement
    {
        #region Events

        /// <summary>
        /// Raised after a DvdDiscEjected event has disposed the element, with false and the ID of
        /// the disc that was in the drive.
        /// </summary>
        public event Action<bool, long> DiscChanged;

        /// <summary>
        /// Raised without arguments on DVD domain changes and on the graph's VideoSizeChanged
        /// event, since either can change the picture size.
        /// </summary>
        public event Action VideoSizeChanged;
        #endregion

        #region Fields

        /// <summary>
        /// Hidden windowed VMR9 that only receives the Line21 caption output; its window size is
        /// resized in Play and is the coordinate space for MouseDown and MouseMove.
        /// </summary>
        private IBaseFilter _dummyRenderer;
        /// <summary>
        /// Both interfaces come from the same DVD Navigator filter; ReleaseObjects releases them
        /// and sets them to null.
        /// </summary>
        private IDvdInfo2 _dVDInfo;
        private IDvdControl2 _dvdCtrl;
        /// <summary>
        /// Title and chapter taken from navigator events, kept here so they can be restored into
        /// _mediaInfo when a still frame ends.
        /// </summary>
        private int _currentChapter;
        private int _currentTitle;
        /// <summary>
        /// GraphState as it was at the moment the disc was ejected.
        /// </summary>
        private VideoState _stateWhenEject;
        /// <summary>
        /// ID of the disc found at graph start-up; when IsFullDVD is false, it must equal the
        /// parent's DvdId for the graph to be built.
        /// </summary>
        private long _dvdId;

        #endregion

        #region Define

        /// <summary>
        /// Sub-picture media subtype that SetPin matches to find the navigator's sub-picture output
        /// pin.
        /// </summary>
        private readonly Guid DVD_SUBPICTURE_TYPE = new Guid("{E06D802D-DB46-11CF-B4D1-00805F6CBBEA}");

        #endregion

        #region Properties

        /// <summary>
        /// The getter reads the position last stored in _mediaInfo, which DvdCurrentHmsfTime events
        /// update. The setter leaves scan mode, stores the target, then seeks the navigator. Seek
        /// failures are ignored, so the stored position can differ from what is actually playing.
        /// </summary>
        public override long CurrentPosition
        {
            get
            {
                return _mediaInfo.CurrentPosition.Ticks;
            }
            set
            {
                if (_dvdCtrl != null)
                {
                    // Play resets the navigator rate to 1 when it differs, so a seek made during a
                    // scan does not keep scanning.
                    if (GraphState == VideoState.FastForward || GraphState == VideoState.FastRewind)
                        Play();
                }

                var newTime = value;
                // OutTime 0 means there is no out point. Clearing it when jumping past it stops
                // CheckDVDEndTime from pausing immediately after the seek.
                if (newTime > OutTime)
                {
                    OutTime = 0;
                }
                TimeSpan currentTime = new TimeSpan(newTime);

                // Stored before the seek so the getter reports the target even if PlayAtTime
                // throws.
                _mediaInfo.CurrentPosition = currentTime;
                DvdHMSFTimeCode timeCode = ConvertToDVDTimeCode(currentTime);

                IDvdCmd pCmd = null;

                if (_dvdCtrl != null)
                {
                    try
                    {
                        // Block waits for the command to complete and Flush drops buffered data,
                        // so playback restarts at the new time.
                        _dvdCtrl.PlayAtTime(timeCode, DvdCmdFlags.Block | DvdCmdFlags.Flush, out pCmd);
                    }
                    catch
                    {
                    }
                    finally
                    {
                        // The navigator hands back a command object that has to be released even
                        // when the call failed.
                        if (pCmd != null)
                        {
                            Marshal.ReleaseComObject(pCmd);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Copies only the hour, minute and second components; frames stay 0. For example,
        /// 1:02:03.750 becomes 01:02:03:00, so every DVD seek lands on a whole second.
        /// </summary>
        private static DvdHMSFTimeCode ConvertToDVDTimeCode(TimeSpan currentTime)
        {
            var timeCode = new DvdHMSFTimeCode
            {
                bHours = (byte)currentTime.Hours,
                bMinutes = (byte)currentTime.Minutes,
                bSeconds = (byte)currentTime.Seconds
            };
            return timeCode;
        }

        /// <summary>
        /// Jumps to a time within a given title without blocking or flushing; the command object is
        /// released straight away.
        /// </summary>
        internal void PlayAtTimeInTitle(int title, TimeSpan time)
        {
            if (_dvdCtrl != null)
            {
                DvdHMSFTimeCode timeCode = ConvertToDVDTimeCode(time);
                IDvdCmd pCmd;
                _dvdCtrl.PlayAtTimeInTitle(title, timeCode, DvdCmdFlags.None, out pCmd);
                if (pCmd != null)
                {
                    Marshal.ReleaseComObject(pCmd);
                }
            }
        }

        /// <summary>
        /// The attribute only informs designers and serializers. The value is overwritten from the
        /// parent RVDVD in InitializeGraph.
        /// </summary>
        [DefaultValue(true)]
        public Boolean IsFullDVD { get; set; }

        /// <summary>
        /// Null when the parent element is not an RVDVD.
        /// </summary>
        private RVDVD ParentProDVD
        {
            get
            {
                return ParentProElement as RVDVD;
            }
        }
        private int _numberOfTiltes;
        /// <summary>
        /// Reads the title count from the volume info on first use and caches it. The cache is
        /// cleared on eject. It is re-read on every call while it is still 0 and _dVDInfo exists,
        /// and returns 0 when there is no navigator.
        /// </summary>
        internal int NumberOfTitle
        {
            get
            {
                if (_numberOfTiltes == 0 && _dVDInfo != null)
                {
                    if (_dVDInfo != null)
                    {
                        int al, a;
                        DvdDiscSide ds;
                        int noOfTitle;
                        _dVDInfo.GetDVDVolumeInfo(out a, out al, out ds, out noOfTitle);
                        _numberOfTiltes = noOfTitle;
                    }
                }
                return _numberOfTiltes;
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Navigator playback rate: 2 while scanning forwards or backwards, set back to 1 by Play.
        /// </summary>
        private double _playRate = 1;
        /// <summary>
        /// Cleared while a bookmark is being applied so that Draw skips frames during the jump.
        /// </summary>
        private Boolean _drawAllow = true;
        public REDVDElement(IRVRenderer parentRenderer, RVDVD rvDVD)
            : base(parentRenderer, rvDVD)
        {
        }
        #endregion

        #region Graph Operation
        /// <summary>
        /// Builds the DVD graph only when some CD-ROM drive holds a VIDEO_TS folder. The order of
        /// steps matters: base graph, navigator, disc-ID check, deinterlacing, navigator options,
        /// pins, audio, video, sub-picture, caption renderer, bookmark. Any exception stops the
        /// build part way through and marks the element as not found.
        /// </summary>
        protected override void InitializeGraph()
        {
            if (CheckValidDVD())
            {
                try
                {
                    // A disc has no file path, so the path is left empty and _fileFound marks
                    // success. It is cleared below on a disc-ID mismatch or on any exception.
                    _fileFound = true;
                    _filePath = string.Empty;
                    // Set before base.InitializeGraph runs; iStreams becomes 2 on OS major version
                    // 6 or later.
                    if (Environment.OSVersion.Version.Major >= 6)
                    {
                        iStreams = 2;
                    }
                    base.InitializeGraph();
                    IsFullDVD = ParentProDVD.IsFullDVD;
                    int hr;

                    IBaseFilter dvdNavigator = (IBaseFilter)new DVDNavigator();
                    _dvdCtrl = dvdNavigator as IDvdControl2;
                    _dVDInfo = dvdNavigator as IDvdInfo2;
                    // Must run after _dVDInfo is assigned, because GetDvdId reads the disc ID
                    // through it.
                    _dvdId = GetDvdId();
                    // A partial-disc element made for another disc stops here, before the
                    // navigator is added to the graph.
                    if (!IsFullDVD && ParentProDVD.DvdId != _dvdId)
                    {
                        _fileFound = false;
                        return;
                    }
                    // Only applied when the main VMR9 exposes deinterlace control; BOB is set as
                    // the preference.
                    IVMRDeinterlaceControl9 pDn = _vmr9 as IVMRDeinterlaceControl9;
                    if (pDn != null)
                    {
                        pDn.SetDeinterlacePrefs(VMR9DeinterlacePrefs.BOB);
                        pDn.SetDeinterlaceMode(0, Guid.Empty);
                    }

                    // Enabling HMSF time-code events makes the navigator post DvdCurrentHmsfTime,
                    // which drives position tracking in OnMediaEvent. With ResetOnStop off,
                    // stopping does not send the navigator back to the start. The result of that
                    // second call is not checked.
                    hr = _dvdCtrl.SetOption(DvdOptionFlag.HMSFTimeCodeEvents, true);
                    DsError.ThrowExceptionForHR(hr);
                    _dvdCtrl.SetOption(DvdOptionFlag.ResetOnStop, false);
                    hr = _filterGraph.AddFilter(dvdNavigator, "DVD Navigator");
                    DsError.ThrowExceptionForHR(hr);

                    // SetPin fills only the pins it finds; the others stay null.
                    IPin dvdVideoPin = null, dvdAudioPin = null, dvdSubPicturePin = null;

                    SetPin(dvdNavigator, ref dvdVideoPin, ref dvdAudioPin, ref dvdSubPicturePin);

                    // Render the separate streams
                    if (dvdAudioPin != null)
                    {
                        // Audio is rendered by intelligent connect and its result is not checked,
                        // so a failing audio path does not stop the build.
                        hr = _graph.Render(dvdAudioPin);
                    }

                    // The first free input of the main VMR9 takes the navigator's video output.
                    IPin fullScreenVideoPin = DsFindPin.ByConnectionStatus(_vmr9, PinConnectedStatus.Unconnected, 0);
                    hr = _graph.Connect(dvdVideoPin, fullScreenVideoPin);
                    DsError.ThrowExceptionForHR(hr);
                    // Connect the Subpic pin last since the renderer complains if the video isnt connected at the time

                    fullScreenVideoPin = DsFindPin.ByConnectionStatus(_vmr9, PinConnectedStatus.Unconnected, 0);
                    if (fullScreenVideoPin != null)
                    {
                        var arrMediaType = new[] {
                            MediaSubType.ARGB4444,
                            MediaSubType.AI44,
                            MediaSubType.AYUV,
                            MediaSubType.ARGB32
                        };
                        IPin fullsreenSubPicturePin = null;
                        foreach (Guid currentMediaTypePin in arrMediaType)
                        {
                            fullsreenSubPicturePin = FindPinInGraphByMediaType(currentMediaTypePin, PinDirection.Output, _graph);
                            if (fullsreenSubPicturePin != null)
                            {
                                break;
                            }
                        }

                        if (fullsreenSubPicturePin == null)
                        {
                            // Thrown to the catch below, which marks the element as not found.
                            throw new Exception("Could not find the sub picture pin out");
                        }

                        hr = _graph.Connect(fullsreenSubPicturePin, fullScreenVideoPin);
                    }

                    // Renders whatever sub-picture path remains; a failure here throws.
                    hr = _graph.Render(dvdSubPicturePin);
                    DsError.ThrowExceptionForHR(hr);

                    // The Line21 output is searched for among filters already in the graph, so the
                    // caption renderer is set up after the video path exists.
                    ConfigureDummyVideoWindow();
                    SetupDVDClip();

                    // Hands this element to the rendering controller; the calling thread is then
                    // blocked for one second before InitializeGraph returns.
                    _parentRVRenderer.RenderingController.VideoForRendering = this;
                    Thread.Sleep(1000);
                }
                catch (Exception e)
                {
                    // Leaves whatever part of the graph was already built and only logs the error.
                    _fileFound = false;
                    RVLogManager.Logger.Error(e.ToString());
                }

            }
            else
                RVLogManager.Logger.Warning("Invalid DVD");
        }

        /// <summary>
        /// Restores the parent's saved bookmark, if any, with drawing suspended so frames shown
        /// during the jump are not drawn.
        /// </summary>
        private void SetupDVDClip()
        {
            _drawAllow = false;
            if (ParentProDVD.BookmarkData != null)
            {
                GoToBookmark(ParentProDVD.BookmarkData, ParentProDVD.SerializedBookmarkData);
            }
            _drawAllow = true;
        }

        /// <summary>
        /// Walks every filter in the graph, every pin in the given direction on each filter, and
        /// every media type on each pin. It returns the first pin whose major type or subtype
        /// equals the GUID, so it works for a major type such as AuxLine21Data and for a subtype
        /// such as ARGB4444. When nothing matches, the pin loop ends on null, so the result is
        /// null.
        /// </summary>
        protected static IPin FindPinInGraphByMediaType(Guid majorOrMinorMediaType, PinDirection pinDirection, IGraphBuilder graph)
        {
            IEnumFilters pEnumFilters;
            graph.EnumFilters(out pEnumFilters); // locate enum Filter
            var pFilters = new IBaseFilter[1];

            var ptrFetched = IntPtr.Zero;
            IPin pin = null;
            IEnumMediaTypes pEnumMediaTypes = null;
            bool found = false;
            // Next returns 0 (S_OK) while it fetches a filter; the fetched-count pointer may be
            // zero because only one item is requested.
            while (!found && pEnumFilters.Next(1, pFilters, ptrFetched) == 0)
            {
                var currentFilter = pFilters[0];
                var pinNo = 0;
                while ((pin = DsFindPin.ByDirection(currentFilter, pinDirection, pinNo)) != null)
                {
                    pin.EnumMediaTypes(out pEnumMediaTypes);
                    var ptrFetchedMedia = IntPtr.Zero;

                    var mediaTypes = new AMMediaType[1];

                    if (pEnumMediaTypes != null)
                    {
                        while (pEnumMediaTypes.Next(1, mediaTypes, ptrFetchedMedia) == 0)
                        {
                            if (mediaTypes[0].majorType.Equals(majorOrMinorMediaType) || mediaTypes[0].subType.Equals(majorOrMinorMediaType))
                            {
                                found = true;
                                break;
                            }
                        }
                    }

                    // Leaves the pin loop with the matching pin still held in pin, and then the
                    // filter loop through found.
                    if (found)
                    {
                        break;
                    }

                    pinNo++;
                }
            }

            if (pEnumMediaTypes != null)
            {
                pEnumMediaTypes.Reset();
                Marshal.ReleaseComObject(pEnumMediaTypes);
            }

            pEnumFilters.Reset();
            Marshal.ReleaseComObject(pEnumFilters);

            return pin;
        }

        /// <summary>
        /// Strips the frame, system menu, caption and border, then hides the window and turns
        /// AutoShow off so it stays hidden when the graph runs.
        /// </summary>
        private void ConfigureDummyWindow(IVideoWindow dummyRenderWindow)
        {
            int hr = dummyRenderWindow.put_WindowState(WindowState.Normal);
            DsError.ThrowExceptionForHR(hr);

            WindowStyle windowStyle;

            dummyRenderWindow.get_WindowStyle(out windowStyle);
            DsError.ThrowExceptionForHR(hr);

            windowStyle &= ~WindowStyle.ThickFrame;
            windowStyle &= ~WindowStyle.SysMenu;
            windowStyle &= ~WindowStyle.Caption;
            windowStyle &= ~WindowStyle.Border;

            hr = dummyRenderWindow.put_WindowStyle(windowStyle);
            DsError.ThrowExceptionForHR(hr);

            hr = dummyRenderWindow.put_Visible(OABool.False);
            DsError.ThrowExceptionForHR(hr);

            hr = dummyRenderWindow.put_AutoShow(OABool.False);
            DsError.ThrowExceptionForHR(hr);

        }

        /// <summary>
        /// Creates a windowed VMR9 with one input, adds it to the graph and connects the caption
        /// output to it. A failed connection throws through DsError, and InitializeGraph catches
        /// the exception.
        /// </summary>
        private void ConfigureDummyVideoWindow()
        {
            _dummyRenderer = new VideoMixingRenderer9() as IBaseFilter;

            var renderFilter = _dummyRenderer as IVMRFilterConfig9;

            int hr = renderFilter.SetRenderingMode(VMR9Mode.Windowed);
            DsError.ThrowExceptionForHR(hr);

            hr = renderFilter.SetNumberOfStreams(1);
            DsError.ThrowExceptionForHR(hr);

            // Add the video mixing renderer
            hr = _filterGraph.AddFilter(_dummyRenderer, "Dummy Windowed");
            DsError.ThrowExceptionForHR(hr);

            IPin renderPin = DsFindPin.ByConnectionStatus(_dummyRenderer, PinConnectedStatus.Unconnected, 0);
            IPin dvdLine21Pin = FindPinInGraphByMediaType(MediaType.AuxLine21Data, PinDirection.Output, _graph);

            hr = _graph.Connect(dvdLine21Pin, renderPin);
            DsError.ThrowExceptionForHR(hr);

            var dummyRenderWindow = _dummyRenderer as IVideoWindow;
            ConfigureDummyWindow(dummyRenderWindow);
        }

        /// <summary>
        /// Classifies each navigator output pin by the first media type that matches: MPEG-2 video
        /// goes to the video pin, AC-3 or MPEG-2 audio to the audio pin, and the sub-picture GUID
        /// to the sub-picture pin. If two pins match the same kind, the later one wins.
        /// </summary>
        private void SetPin(IBaseFilter dvdNav, ref IPin dvdVideoPin, ref IPin dvdAudioPin, ref IPin dvdSubPicturePin)
        {
            var pinNo = 0;
            IPin tempPin;
            while ((tempPin = DsFindPin.ByDirection(dvdNav, PinDirection.Output, pinNo)) != null)
            {
                var mediaTypes = new AMMediaType[1];
                var ptrFetched = IntPtr.Zero;
                IEnumMediaTypes pEnumMediaTypes;
                tempPin.EnumMediaTypes(out pEnumMediaTypes);

                while (pEnumMediaTypes.Next(1, mediaTypes, ptrFetched) == 0)
                {
                    var mediaType = mediaTypes[0];

                    if (mediaType.subType == MediaSubType.Mpeg2Video)
                    {
                        dvdVideoPin = tempPin;
                        break;
                    }
                    else if (mediaType.subType == MediaSubType.DolbyAC3 || mediaType.subType == MediaSubType.Mpeg2Audio)
                    {
                        dvdAudioPin = tempPin;
                        break;
                    }
                    else if (mediaType.subType == DVD_SUBPICTURE_TYPE)
                    {
                        dvdSubPicturePin = tempPin;
                        break;
                    }
                }

                pEnumMediaTypes.Reset();
                pinNo++;
            }

        }

        /// <summary>
        /// Updates DVD state for the codes handled here, then always passes every event on to the
        /// base handler.
        /// </summary>
        protected override void OnMediaEvent(EventCode code, IntPtr lparam1, IntPtr lparam2)
        {
            switch (code)
            {
                // Title and chapter read as 0 during a still and are restored from the cached
                // values when the still ends.
                case EventCode.DvdStillOff:
                    {
                        _mediaInfo.CurrentChapter = _currentChapter;
                        _mediaInfo.CurrentTitle = _currentTitle;
                        break;
                    }
                case EventCode.DvdStillOn:
                    {
                        _mediaInfo.CurrentTitle = 0;
                        _mediaInfo.CurrentChapter = 0;
                        break;
                    }
                case EventCode.DvdTitleChange:
                    {
                        // For a title change, lparam1 carries the title and lparam2 the chapter;
                        // the total time is re-read because the new title has its own length.
                        _currentTitle = ((IntPtr)lparam1).ToInt32();
                        _currentChapter = lparam2.ToInt32();
                        _mediaInfo.CurrentTitle = ((IntPtr)lparam1).ToInt32();
                        _mediaInfo.CurrentChapter = lparam2.ToInt32();

                        SetTotalTime();
                        break;
                    }
                case EventCode.DvdDomainChange:
                    {
                        if (VideoSizeChanged != null)
                        {
                            VideoSizeChanged();
                        }
                        break;
                    }
                case EventCode.DvdChapterStart:
                    {
                        _currentChapter = ((IntPtr)lparam1).ToInt32();
                        _mediaInfo.CurrentChapter = ((IntPtr)lparam1).ToInt32();

                        SetTotalTime();
                        break;
                    }
                case EventCode.DvdDiscEjected:
                    {
                        // Saves state and clears the title cache before Dispose. _dvdId is not
                        // cleared, so DiscChanged reports the ejected disc's ID.
                        _stateWhenEject = GraphState;
                        _numberOfTiltes = 0;
                        Dispose();
                        if (DiscChanged != null)
                        {
                            DiscChanged.Invoke(false, _dvdId);
                        }

                        break;
                    }

                case EventCode.DvdCurrentHmsfTime:
                    {
                        // lparam1 packs the time code into four bytes. On a little-endian machine,
                        // hours 1, minutes 2, seconds 3 gives bytes [1,2,3,frames], so the
                        // position becomes 1:02:03 and the frames are ignored.
                        var hmsf = BitConverter.GetBytes(((IntPtr)lparam1).ToInt32());
                        _mediaInfo.CurrentPosition = new TimeSpan(hmsf[0], hmsf[1], hmsf[2]);
                        // The duration is fetched lazily here if no title-change or chapter event
                        // has set it yet.
                        if (_mediaInfo.Duration.Equals(TimeSpan.Zero))
                            SetTotalTime();

                        // Every time event checks the out point, which gives about one check per
                        // second of playback.
                        CheckDVDEndTime();

                        break;
                    }
                case EventCode.VideoSizeChanged:
                    {
                        if (VideoSizeChanged != null)
                        {
                            VideoSizeChanged();
                        }
                        break;
                    }
            }
            base.OnMediaEvent(code, lparam1, lparam2);
        }

        /// <summary>
        /// Reads the current title's total time, ignoring frames, and sets start 0 and end equal to
        /// the duration. It also copies the duration in ticks into _duration and re-reads the disc
        /// ID from the drives. It does nothing when _dVDInfo is null.
        /// </summary>
        private void SetTotalTime()
        {
            var timeCode = new DvdHMSFTimeCode();
            if (_dVDInfo != null)
            {
                DvdTimeCodeFlags flag; // Not used, but required in call
                _dVDInfo.GetTotalTitleTime(timeCode, out flag);
                _mediaInfo.StartTime = new TimeSpan(0);
                _mediaInfo.Duration = new TimeSpan(timeCode.bHours, timeCode.bMinutes, timeCode.bSeconds);
                _mediaInfo.EndTime = _mediaInfo.StartTime.Add(_mediaInfo.Duration);
                _duration = _mediaInfo.Duration.Ticks;
                _mediaInfo.DVDID = GetDvdId();
            }
        }

        /// <summary>
        /// Left empty; for discs the out point is handled by CheckDVDEndTime on each time event.
        /// </summary>
        protected override void OnOutTimeReached()
        {
        }

        /// <summary>
        /// Pauses once when playback passes a non-zero OutTime; OutTime is cleared first so later
        /// time events do not pause again.
        /// </summary>
        private void CheckDVDEndTime()
        {
            if (OutTime != 0 && this.CurrentPosition > OutTime)
            {
                OutTime = 0;
                StateDebug();
                Pause();
            }
        }

        /// <summary>
        /// Uses the first ready CD-ROM drive that has a VIDEO_TS folder, and returns 0 when there
        /// is none. _dVDInfo must already be set.
        /// </summary>
        private long GetDvdId()
        {
            long id = 0;

            foreach (DriveInfo currentDrive in DriveInfo.GetDrives())
            {
                if (currentDrive.IsReady && currentDrive.DriveType == DriveType.CDRom)
                {
                    string directory = currentDrive.RootDirectory + "\\VIDEO_TS";
                    if (Directory.Exists(directory))
                    {
                        _dVDInfo.GetDiscID(directory, out id);
                        break;
                    }
                }
            }
            return id;
        }

        /// <summary>
        /// True when any ready CD-ROM drive has a VIDEO_TS folder; the loop checks every drive but
        /// the result is the same.
        /// </summary>
        private bool CheckValidDVD()
        {
            bool status = false;

            foreach (DriveInfo currentDrive in DriveInfo.GetDrives())
            {
                if (currentDrive.IsReady && currentDrive.DriveType == DriveType.CDRom)
                {
                    string directory = currentDrive.RootDirectory + "\\VIDEO_TS";
                    if (Directory.Exists(directory))
                    {
                        status = true;
                    }
                }
            }

            return status;
        }
        #endregion

        #region Public Operation

        /// <summary>
        /// Scales a click on the device's focus window onto the hidden renderer's window and
        /// activates the button there. For example, (480,270) on a 960x540 client area gives
        /// 0.5,0.5; with a 720x480 renderer window that becomes (360,240).
        /// </summary>
        internal void MouseDown(Point p)
        {
            if (_dvdCtrl != null && _dVDInfo != null)
            {
                DvdVideoAttributes currentVideoAttributes;

                _dVDInfo.GetCurrentVideoAttributes(out currentVideoAttributes);

                var parentControl = _parentRVRenderer.Device.CreationParameters.FocusWindow;

                double canvasX = (double)p.X / parentControl.ClientSize.Width;
                double canvasY = (double)p.Y / parentControl.ClientSize.Height;

                var renderWindow = _dummyRenderer as IVideoWindow;

                int rendererLeft, rendererTop, rendererWidth, rendererHeight;

                renderWindow.GetWindowPosition(out rendererLeft, out rendererTop, out rendererWidth, out rendererHeight);

                double dvdX = canvasX * rendererWidth;
                double dvdY = canvasY * rendererHeight;

                _dvdCtrl.ActivateAtPosition(new Point((int)dvdX, (int)dvdY));

            }
        }

        /// <summary>
        /// Uses the same proportional mapping as MouseDown, but divides by the full window Width
        /// and Height rather than the client size, and only highlights the button under the
        /// pointer. Errors are logged, not thrown.
        /// </summary>
        internal void MouseMove(System.Drawing.Point p)
        {
            try
            {
                if (_dvdCtrl != null && _dVDInfo != null && _parentRVRenderer != null && _parentRVRenderer.Device != null)
                {
                    var parentControl = _parentRVRenderer.Device.CreationParameters.FocusWindow;

                    double canvasX = (double)p.X / parentControl.Width;
                    double canvasY = (double)p.Y / parentControl.Height;

                    var renderWindow = _dummyRenderer as IVideoWindow;

                    int rendererLeft, rendererTop, rendererWidth, rendererHeight;

                    renderWindow.GetWindowPosition(out rendererLeft, out rendererTop, out rendererWidth, out rendererHeight);

                    double dvdX = canvasX * rendererWidth;
                    double dvdY = canvasY * rendererHeight;

                    _dvdCtrl.SelectAtPosition(new Point((int)dvdX, (int)dvdY));
                }
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Flush without Block, so the call returns before the chapter change has completed.
        /// </summary>
        internal void MovetoNextChapter()
        {
            if (_dvdCtrl != null)
            {
                IDvdCmd pCmd;

                _dvdCtrl.PlayNextChapter(DvdCmdFlags.Flush, out pCmd);
                if (pCmd != null)
                {
                    Marshal.ReleaseComObject(pCmd);
                }
            }
        }

        internal void MoveToPreviousChapter()
        {
            if (_dvdCtrl != null)
            {
                IDvdCmd pCmd;

                _dvdCtrl.PlayPrevChapter(DvdCmdFlags.Flush, out pCmd);
                if (pCmd != null)
                {
                    Marshal.ReleaseComObject(pCmd);
                }
            }
        }

        /// <summary>
        /// Blocks until the command completes and only resumes once rendering has started.
        /// </summary>
        internal void ReturnFromSubMenu()
        {
            if (_dvdCtrl != null)
            {
                IDvdCmd cmd;

                _dvdCtrl.ReturnFromSubmenu(DvdCmdFlags.Block | DvdCmdFlags.StartWhenRendered, out cmd);

                if (cmd != null)
                {
                    Marshal.ReleaseComObject(cmd);
                }
            }
        }

        /// <summary>
        /// Activates the menu button that is currently highlighted.
        /// </summary>
        internal void Enter()
        {
            if (_dvdCtrl != null)
            {
                _dvdCtrl.ActivateButton();
            }
        }

        /// <summary>
        /// Moves the menu highlight one button in the given direction; other enum values are
        /// ignored.
        /// </summary>
        internal void Navigate(RVDVDNavigationDirection nDirection)
        {
            if (_dvdCtrl != null)
            {
                switch (nDirection)
                {
                    case RVDVDNavigationDirection.Up:
                        _dvdCtrl.SelectRelativeButton(DvdRelativeButton.Upper);
                        break;
                    case RVDVDNavigationDirection.Right:
                        _dvdCtrl.SelectRelativeButton(DvdRelativeButton.Right);
                        break;
                    case RVDVDNavigationDirection.Down:
                        _dvdCtrl.SelectRelativeButton(DvdRelativeButton.Lower);
                        break;
                    case RVDVDNavigationDirection.Left:
                        _dvdCtrl.SelectRelativeButton(DvdRelativeButton.Left);
                        break;
                }
            }
        }

        #endregion

        #region Override - Public

        internal override void Dispose()
        {
            base.Dispose();
        }

        #endregion

        #region Override - Private


        /// <summary>
        /// Setting the fields to null turns the navigator helpers into no-ops after release; the
        /// base cleanup runs last.
        /// </summary>
        protected override void ReleaseObjects()
        {
            if (_dvdCtrl != null)
            {
                Marshal.ReleaseComObject(_dvdCtrl);
                _dvdCtrl = null;
            }

            if (_dVDInfo != null)
            {
                Marshal.ReleaseComObject(_dVDInfo);
                _dVDInfo = null;
            }
            base.ReleaseObjects();
        }
        #endregion

        #region DVD Playback Helpers
        /// <summary>
        /// From Stopped it only starts playback. In the title or first-play domain it opens the
        /// title menu. In any other domain, such as a menu, it resumes the title, so repeated calls
        /// toggle between the title and its menu.
        /// </summary>
        internal void GoToTitleMenu()
        {
            if (GraphState == VideoState.Stopped)
            {
                Play();
            }
            else if (_dvdCtrl != null)
            {
                IDvdCmd pCmd;
                // The navigator also implements IDvdInfo2, so the control interface can be cast to
                // read the current domain.
                var infoDvd = (IDvdInfo2)_dvdCtrl;
                DvdDomain domain;
                infoDvd.GetCurrentDomain(out domain);
                if (domain == DvdDomain.Title || domain == DvdDomain.FirstPlay)
                {
                    _dvdCtrl.ShowMenu(DvdMenuId.Title, DvdCmdFlags.Flush | DvdCmdFlags.Block, out pCmd);
                }
                else
                {
                    _dvdCtrl.Resume(DvdCmdFlags.Flush | DvdCmdFlags.Block, out pCmd);
                }

                if (pCmd != null)
                {
                    Marshal.ReleaseComObject(pCmd);
                }
            }
        }

        /// <summary>
        /// A rewind in progress is first ended through Play, so switching direction works in one
        /// call. Scanning then starts only from Running. A set bit in the user-operation flags
        /// means the operation is currently prohibited, so the 2x forward scan is sent only when
        /// PlayForwards is not flagged.
        /// </summary>
        internal void FastForward()
        {
            if (_dvdCtrl != null && GraphState == VideoState.FastRewind)
                Play();

            if (_dvdCtrl != null && GraphState == VideoState.Running)
            {
                _playRate = 2;
                IDvdCmd pCmd;
                ValidUOPFlag iUop;
                int hr = _dVDInfo.GetCurrentUOPS(out iUop);
                DsError.ThrowExceptionForHR(hr);
                if (!iUop.HasFlag(ValidUOPFlag.PlayForwards))
                {
                    _dvdCtrl.PlayForwards(_playRate, DvdCmdFlags.Flush | DvdCmdFlags.Block, out pCmd);
                    if (pCmd != null)
                    {
                        Marshal.ReleaseComObject(pCmd);
                    }
                    GraphState = VideoState.FastForward;
                }
            }
        }

        /// <summary>
        /// Mirror of FastForward: a forward scan is ended first, then a 2x backward scan starts
        /// from Running unless PlayBackwards is prohibited.
        /// </summary>
        internal void FastRewind()
        {
            if (_dvdCtrl != null && GraphState == VideoState.FastForward)
                Play();

            if (_dvdCtrl != null && GraphState == VideoState.Running)
            {
                _playRate = 2;
                IDvdCmd pCmd;
                ValidUOPFlag iUop;
                int hr = _dVDInfo.GetCurrentUOPS(out iUop);
                DsError.ThrowExceptionForHR(hr);
                if (!iUop.HasFlag(ValidUOPFlag.PlayBackwards))
                {
                    _dvdCtrl.PlayBackwards(_playRate, DvdCmdFlags.Flush | DvdCmdFlags.Block, out pCmd);
                    if (pCmd != null)
                    {
                        Marshal.ReleaseComObject(pCmd);
                    }

                    GraphState = VideoState.FastRewind;
                }
            }
        }

        internal override void Play()
        {
            base.Play();

            if (_playRate != 1)
            {
                _playRate = 1;
                IDvdCmd pCmd;
                _dvdCtrl.PlayForwards(_playRate, DvdCmdFlags.Flush | DvdCmdFlags.Block, out pCmd);
                if (pCmd != null)
                {
                    Marshal.ReleaseComObject(pCmd);
                }
            }

            var renderWindow = _dummyRenderer as IVideoWindow;

            if (renderWindow != null && _dVDInfo != null)
            {
                try
                {
                    DvdVideoAttributes currentVideoAttributes;
                    int hr = this._dVDInfo.GetCurrentVideoAttributes(out currentVideoAttributes);
                    DsError.ThrowExceptionForHR(hr);
                    hr = renderWindow.SetWindowPosition(0, 0, (int)(currentVideoAttributes.sourceResolutionY * ((double)currentVideoAttributes.aspectX / currentVideoAttributes.aspectY)), currentVideoAttributes.sourceResolutionY);
                    DsError.ThrowExceptionForHR(hr);
                }
                catch (COMException)
                { }
            }
        }

        /// <summary>
        /// Skips drawing while SetupDVDClip is applying a bookmark.
        /// </summary>
        internal override void Draw()
        {
            if (_drawAllow)
            {
                base.Draw();
            }
        }

        /// <summary>
        /// Returns 0 when there is no navigator.
        /// </summary>
        internal int GetNoOfChapterOfTitle(int titleNo)
        {
            int numberOfChapters = 0;
            if (_dVDInfo != null)
            {
                _dVDInfo.GetNumberOfChapters(titleNo, out numberOfChapters);
            }
            return numberOfChapters;
        }

        /// <summary>
        /// SendEvents makes the navigator post its events, so the title-change handling updates
        /// _mediaInfo.
        /// </summary>
        internal void PlayTitle(int tileNumber)
        {
            if (_dvdCtrl != null)
            {
                IDvdCmd pCmd;
                _dvdCtrl.PlayTitle(tileNumber, DvdCmdFlags.SendEvents, out pCmd);
                if (pCmd != null)
                {
                    Marshal.ReleaseComObject(pCmd);
                }
            }
        }

        internal void PlayChapter(int chapterNumber)
        {
            if (_dvdCtrl != null)
            {
                IDvdCmd pCmd;
                _dvdCtrl.PlayChapter(chapterNumber, DvdCmdFlags.SendEvents, out pCmd);
                if (pCmd != null)
                {
                    Marshal.ReleaseComObject(pCmd);
                }
            }
        }

        /// <summary>
        /// Stored in ticks and compared against CurrentPosition by CheckDVDEndTime; 0 means no out
        /// point.
        /// </summary>
        public void SetOutTime(TimeSpan outTime)
        {
            this.OutTime = outTime.Ticks;
        }

        /// <summary>
        /// A non-empty serialized string replaces the passed state object. Nothing happens without
        /// a navigator, and COM failures while applying the state are ignored.
        /// </summary>
        public void GoToBookmark(IDvdState dvdBookmark, string data)
        {
            try
            {
                if (_dvdCtrl != null)
                {
                    if (!string.IsNullOrEmpty(data))
                    {
                        dvdBookmark = RVSerializerHelper.DeserializeIDvdState(data);
                    }
                    IDvdCmd pCmd;

                    int hr = _dvdCtrl.SetState(dvdBookmark, DvdCmdFlags.None, out pCmd);
                    DsError.ThrowExceptionForHR(hr);
                    if (pCmd != null)
                    {
                        Marshal.ReleaseComObject(pCmd);
                    }
                }
            }
            catch (COMException)
            { }
        }

        /// <summary>
        /// Snapshot of the navigator's current state; _dVDInfo must be set, meaning the graph is
        /// built and not yet released.
        /// </summary>
        public IDvdState GetBookmark()
        {
            IDvdState dvdState;
            _dVDInfo.GetState(out dvdState);
            return dvdState;
        }


        /// <summary>
        /// Falls back to 4:3 (1.333) when there is no navigator, the graph is uninitialized, or
        /// reading the attributes fails; a 16:9 title returns 1.778.
        /// </summary>
        public double GetAspectRatio()
        {
            int aspectX = 4;
            int aspectY = 3;
            if (_dVDInfo != null && GraphState != VideoState.UnInitialize)
            {
                try
                {
                    DvdVideoAttributes currentVideoAttributes;
                    int hr = this._dVDInfo.GetCurrentVideoAttributes(out currentVideoAttributes);
                    DsError.ThrowExceptionForHR(hr);
                    aspectX = currentVideoAttributes.aspectX;
                    aspectY = currentVideoAttributes.aspectY;
                }
                catch
                { }
            }
            return (double)aspectX / (double)aspectY;
        }


        /// <summary>
        /// Works without a built graph by creating its own navigator to read the disc ID; returns 0
        /// when no drive holds a video DVD.
        /// </summary>
        public static long GetCurrentDVDID()
        {
            long id = 0;
            IBaseFilter dvdNavigator = (IBaseFilter)new DVDNavigator();
            var infoDvd = dvdNavigator as IDvdInfo2;
            var driveInfo = GetVideoDVDDriveInfo();
            if (driveInfo != null)
            {
                string directory = driveInfo.RootDirectory + "\\VIDEO_TS";
                if (Directory.Exists(directory))
                {
                    infoDvd.GetDiscID(directory, out id);
                }
            }
            return id;
        }

        /// <summary>
        /// Volume label of the video DVD drive, or null when there is none.
        /// </summary>
        public static string GetCurrentDVDLabel()
        {
            string dvdID = null;
            var driveInfo = GetVideoDVDDriveInfo();
            if (driveInfo != null)
            {
                dvdID = driveInfo.VolumeLabel;
            }
            return dvdID;
        }

        /// <summary>
        /// First ready CD-ROM drive with a VIDEO_TS folder, or null; shared by the two static
        /// lookups above.
        /// </summary>
        private static DriveInfo GetVideoDVDDriveInfo()
        {
            DriveInfo driveInfo = null;

            foreach (DriveInfo currentDrive in DriveInfo.GetDrives())
            {
                if (currentDrive.IsReady && currentDrive.DriveType == DriveType.CDRom)
                {
                    string directory = currentDrive.RootDirectory + "\\VIDEO_TS";
                    if (Directory.Exists(directory))
                    {
                        driveInfo = currentDrive;
                        break;
                    }
                }
            }
            return driveInfo;
        }

        #endregion
        /// <summary>
        /// Pauses to grab the frame from the allocator and then always calls Play, even if playback
        /// was paused before. Returns null when there is no allocator.
        /// </summary>
        internal System.Drawing.Bitmap GetCurrentFrameImage()
        {
            Pause();
            Bitmap currentFrame = null;
            if (_allocator != null)
            {
                currentFrame = _allocator.GetCurrentFrameImage();
            }
            Play();
            return currentFrame;
        }
    }
}
