/*
 * Plays a video file through a DirectShow graph whose VMR9 renderer runs renderless, passing
 * frames to an allocator whose texture is drawn with a Direct3D sprite. CreatePrivateTexture runs
 * InitializeGraph, which adds the VMR9 and the chosen audio output, renders the file, wires the
 * seeking, audio and event interfaces and hooks the notify window. Each allocator frame callback
 * claims or hands over the controller's single VideoForRendering slot, starts a render and
 * refreshes MediaInfo for FrameChanged. Passing the out point or the stream end loops, pauses or
 * raises Completed. The _isGraphBusy flag brackets graph calls, and seeks made off the building
 * thread are posted to that thread's context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using DirectShowLib;
using DirectShowLib.DES;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using ProPresenter.Common;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;
using ProPresenter.BO.RenderingEngine.Renderer.Interface;
using ProPresenter.BO.RenderingEngine.Transition;

namespace ProPresenter.BO.RenderingEngine.Renderer.Entities
{
    /// <summary>
    /// Defines the mdeia information.
    /// </summary>
    internal partial class REVideoElement : REImageElement
    {
        #region " Event Variables "

        /// <summary>
        /// Backing delegate for Completed; NotifyCompleted invokes it with the shared _mediaInfo
        /// snapshot.
        /// </summary>
        private Action<MediaInfo> _videoCompleted;
        /// <summary>
        /// Backing delegate for FrameChanged. RaiseFrameChanged passes it _mediaInfo, while Stop
        /// and CloseGraph pass a fresh MediaInfo that carries only a state.
        /// </summary>
        private Action<MediaInfo> _timeChanged;

        #endregion

        #region " Fields "

        /// <summary>
        /// Created in SetRendererConfig, it receives the VMR9 surfaces and supplies Texture,
        /// OriginalSize, SourceRectangle and OutPutVideoSize to the layout and draw code;
        /// ReleaseObjects disposes it and sets it to null.
        /// </summary>
        protected RVAllocator _allocator;
        /// <summary>
        /// Parent renderer cast to RVDXRenderer; RenderingController, Device access and the
        /// background frame handler all go through it.
        /// </summary>
        protected RVDXRenderer _parentRVRenderer;
        /// <summary>
        /// Assigned only in EnumPin, from the same graph object as _graph.
        /// </summary>
        protected IFilterGraph2 _filterGraph2;
        protected IFilterGraph _filterGraph;
        protected IBaseFilter _vmr9;
        protected IMediaControl _mediaControl;
        protected IMediaSeeking _mediaSeeking;
        protected IBasicAudio _basicAudio;
        protected IMediaEventEx _mediaEventEx;
        protected IMediaDet _mediaDet;
        protected IGraphBuilder _graph;
        /// <summary>
        /// Pin pairs that OnDeviceRecreated reconnects and releases; that method then sets the list
        /// to null so the reconnect happens once.
        /// </summary>
        private List<PinPair> _resetPinList;
        /// <summary>
        /// Thread that last ran InitializeGraph; the CurrentPosition setter compares against it to
        /// decide whether to seek directly or post.
        /// </summary>
        private Thread _ownerThread;
        private SynchronizationContext _ownerSyncContext;
        /// <summary>
        /// Playable span in ticks (out point minus in point), set in ConfigureInterfaces and
        /// exposed as Duration; it is not the full stream length.
        /// </summary>
        protected long _duration;
        /// <summary>
        /// Set true around each call into the graph. Readers such as CurrentPosition, SetRate and
        /// UpdateMediaInfo skip their graph access while it is set, so a getter reached during Run
        /// or a seek returns 0 instead of re-entering the graph.
        /// </summary>
        private bool _isGraphBusy;
        private VideoState _graphState;
        /// <summary>
        /// Current volume on a 0–100 scale; the Volume setter keeps it at or below ActualVolume.
        /// </summary>
        private float _volume;
        /// <summary>
        /// Full stream length from IMediaSeeking.GetDuration. It is the modulus for
        /// CurrentPosition, the stop position for every seek, and the default OutTime when no
        /// element supplies one.
        /// </summary>
        private long _actualDuration;
        private bool _allowFullMoviePlay;
        /// <summary>
        /// MediaInfo position saved in OnDeviceLost and seeked back to after OnDeviceRecreated or
        /// in CloneForNewDevice.
        /// </summary>
        private long deviceLostPosition;
        /// <summary>
        /// Pixel offsets added to the framed-shape location in AdjustScalingSize.
        /// </summary>
        private int xOffset;
        private int yOffset;
        /// <summary>
        /// Stream count handed to the VMR9 via SetNumberOfStreams; every constructor sets it to 1.
        /// </summary>
        protected int iStreams;
        /// <summary>
        /// False until the first allocator frame arrives. Draw skips everything until then, and
        /// AllocatorIntialized is raised only on that first frame.
        /// </summary>
        private bool _allocatorInitialized;
        /// <summary>
        /// Cue the element was built from; it becomes MediaInfo.CurrentMedia when there is no
        /// ParentProElement and is reused when cloning for a new device.
        /// </summary>
        private RVMediaCue _parentMediaCue;

        #endregion

        #region " Event Public "

        /// <summary>
        /// Subscriptions use a compare-exchange loop instead of a lock. The current delegate is
        /// read, a combined delegate is built, and the swap succeeds only if the field still holds
        /// what was read, so concurrent add and remove calls never drop a handler.
        /// </summary>
        public event Action<MediaInfo> Completed
        {
            add
            {
                Action<MediaInfo> handler = this._videoCompleted;
                Action<MediaInfo> original;
                do
                {
                    original = handler;
                    Action<MediaInfo> updated = (Action<MediaInfo>)Delegate.Combine(original, value);
                    // CompareExchange returns the value it found; if another thread changed the
                    // field in between, handler differs from original and the loop retries with
                    // the newer value.
                    handler = Interlocked.CompareExchange(ref this._videoCompleted, updated, original);
                }
                while (handler != original);
            }
            remove
            {
                Action<MediaInfo> handler = this._videoCompleted;
                Action<MediaInfo> original;
                do
                {
                    original = handler;
                    Action<MediaInfo> updated = (Action<MediaInfo>)Delegate.Remove(original, value);
                    handler = Interlocked.CompareExchange(ref this._videoCompleted, updated, original);
                }
                while (handler != original);
            }
        }
        /// <summary>
        /// Same lock-free add and remove pattern as Completed, applied to _timeChanged.
        /// </summary>
        public event Action<MediaInfo> FrameChanged
        {
            add
            {
                Action<MediaInfo> handler = this._timeChanged;
                Action<MediaInfo> original;
                do
                {
                    original = handler;
                    Action<MediaInfo> updated = (Action<MediaInfo>)Delegate.Combine(original, value);
                    handler = Interlocked.CompareExchange(ref this._timeChanged, updated, original);
                }
                while (handler != original);
            }
            remove
            {
                Action<MediaInfo> handler = this._timeChanged;
                Action<MediaInfo> original;
                do
                {
                    original = handler;
                    Action<MediaInfo> updated = (Action<MediaInfo>)Delegate.Remove(original, value);
                    handler = Interlocked.CompareExchange(ref this._timeChanged, updated, original);
                }
                while (handler != original);
            }
        }
        /// <summary>
        /// Raised once, from the first allocator frame callback; Dispose removes every handler.
        /// </summary>
        public event Action<REVideoElement> AllocatorIntialized;
        #endregion

        #region " Public "

        /// <summary>
        /// Name under which the audio output filter was added to the graph;
        /// ParentRenderer_PropertyChanged removes any filter with this name before adding the newly
        /// selected device.
        /// </summary>
        public string CurrentAudioFilterName { get; set; }
        /// <summary>
        /// Reads through _parentRVRenderer, so it throws when the parent renderer is not an
        /// RVDXRenderer.
        /// </summary>
        public RVDXRenderingController RenderingController
        {
            get
            {
                return _parentRVRenderer.RenderingController;
            }
        }

        /// <summary>
        /// Window message the graph posts to the shared message window; WndProcHook reacts only
        /// when both this value and the lParam identity match.
        /// </summary>
        private const int WM_GRAPH_NOTIFY = 0x040D;

        public long Duration
        {
            get
            {
                return _duration;
            }
        }

        /// <summary>
        /// When true, seeks skip the InTime–OutTime range check in SetCurrentPosition and
        /// ResetCurrentPosition.
        /// </summary>
        public bool AllowFullMoviePlay
        {
            get
            {
                return _allowFullMoviePlay;
            }
            set
            {
                _allowFullMoviePlay = value;
            }
        }

        /// <summary>
        /// Returns 0 when there is no graph or the graph is busy. Otherwise the reported position
        /// is taken modulo _actualDuration; with a 60 s stream (600000000 ticks) a raw 650000000
        /// becomes 50000000.
        /// </summary>
        public virtual long CurrentPosition
        {
            get
            {
                long currentPosition = 0;
                if (_mediaSeeking != null && !_isGraphBusy)
                {
                    _isGraphBusy = true;
                    _mediaSeeking.GetCurrentPosition(out currentPosition);
                    _isGraphBusy = false;
                    if (_actualDuration != 0)
                    {
                        currentPosition = currentPosition % _actualDuration;
                    }
                }
                return currentPosition;
            }
            // Seeks run only on the thread that built the graph. From any other thread the value
            // is posted to the captured context, and it is dropped when there is no context.
            set
            {
                if (_ownerThread != Thread.CurrentThread)
                {
                    if (_ownerSyncContext != null)
                    {
                        this._ownerSyncContext.Post(SetCurrentPosition, value);
                    }
                }
                else
                {
                    SetCurrentPosition(value);
                }
            }
        }

        /// <summary>
        /// Posted-callback form of the seek. It is skipped without a graph or while busy, and
        /// unless AllowFullMoviePlay is set it applies only inside the in/out range: with InTime
        /// 20000000 and OutTime 50000000, 10000000 is ignored while 30000000 seeks. The stop
        /// position is always the stream end.
        /// </summary>
        private void SetCurrentPosition(object param)
        {
            long value = (long)param;
            if (_mediaSeeking != null && !_isGraphBusy)
            {
                if (_allowFullMoviePlay || (value >= InTime && value <= OutTime))
                {
                    _isGraphBusy = true;
                    _mediaSeeking.SetPositions(value, AMSeekingSeekingFlags.AbsolutePositioning, _actualDuration, AMSeekingSeekingFlags.AbsolutePositioning);
                    _isGraphBusy = false;
                }
            }
        }

        /// <summary>
        /// Values above ActualVolume are ignored. With ActualVolume 80, setting 90 leaves the
        /// volume unchanged, while setting 50 stores it and pushes it to the graph through
        /// SetVolume.
        /// </summary>
        public float Volume
        {
            get { return this._volume; }
            set
            {

                if (value <= ActualVolume)
                {
                    this._volume = value;
                    this.SetVolume();
                }
            }
        }

        /// <summary>
        /// Maximum volume for this element. Setting it also sets Volume to the same value, which
        /// always passes the cap check, so changing the maximum resets the current level too.
        /// </summary>
        public float ActualVolume
        {
            get
            {
                return this._ActualVolume;
            }
            set
            {
                this._ActualVolume = value;
                this.Volume = value;
            }
        }

        /// <summary>
        /// The rate is stored even when no graph exists; InitializeGraph calls SetRate after
        /// ConfigureInterfaces, so a rate set earlier takes effect once the graph is built.
        /// </summary>
        public double Rate
        {
            get { return this._playRate; }
            set
            {
                this._playRate = value;
                this.SetRate();
            }
        }

        /// <summary>
        /// State tracked by this element and set before each graph call; it is not read back from
        /// the graph.
        /// </summary>
        public VideoState GraphState
        {
            get
            {
                return _graphState;
            }
            protected set
            {
                _graphState = value;
            }
        }

        /// <summary>
        /// In and out points in ticks. An OutTime of 0 is treated as having no out point by
        /// UpdateMediaInfo, OnMediaEvent, MoveToEnd and Play.
        /// </summary>
        public long InTime { get; set; }
        public long OutTime { get; set; }

        #endregion

        #region " Protected "

        /// <summary>
        /// Adds the file as a source filter, then tries to render each of its output pins into
        /// renderers already in the graph, counting the ones that connect. Every pin and the
        /// enumerator are released, and an exception is thrown when no pin rendered.
        /// </summary>
        private void EnumPin()
        {
            _filterGraph2 = _graph as IFilterGraph2;
            IBaseFilter baseFilter;
            DsError.ThrowExceptionForHR(_filterGraph2.AddSourceFilter(_filePath, _filePath, out baseFilter));
            IEnumPins enumPins;
            DsError.ThrowExceptionForHR(baseFilter.EnumPins(out enumPins));
            var fetched = IntPtr.Zero;
            var pPin = new IPin[1];
            var hr = 0;
            // Next returns 0 while it fetched a pin; the fetched-count pointer is zero, so the
            // count itself is not reported.
            while (enumPins.Next(pPin.Length, pPin, fetched) == 0)
            {

                // RenderToExistingRenderers connects only to renderers already added, such as the
                // VMR9 and the audio output, so a pin with no matching renderer fails and is not
                // counted.
                if (_filterGraph2.RenderEx(pPin[0], AMRenderExFlags.RenderToExistingRenderers, IntPtr.Zero) >= 0)
                {
                    hr++;
                }
                Marshal.FinalReleaseComObject(pPin[0]);
            }
            Marshal.ReleaseComObject(enumPins);
            Marshal.ReleaseComObject(baseFilter);
            if (hr == 0)
            {
                throw new Exception("Could not render any streams from the source Uri");
            }
        }

        /// <summary>
        /// Changing the scale mode recomputes the allocator's source rectangle and output size in
        /// GetImageSize, then re-centres through AdjustScalingSize; both do nothing before the
        /// allocator exists.
        /// </summary>
        public override RVScaleBehavior SizeMode
        {
            get
            {
                return base.SizeMode;
            }
            set
            {
                base.SizeMode = value;
                this.GetImageSize(null);
                this.AdjustScalingSize();
            }
        }

        /// <summary>
        /// Same recompute as SizeMode: the new screen position changes the output span, so size and
        /// location are rebuilt.
        /// </summary>
        public override VallaVelPosition ScreenPosition
        {
            get
            {
                return base.ScreenPosition;
            }
            set
            {
                base.ScreenPosition = value;
                this.GetImageSize(null);
                this.AdjustScalingSize();
            }
        }

        /// <summary>
        /// Flip is reapplied at the current output size only when the allocator exists; before
        /// that, CreatePrivateTexture applies it after building the graph.
        /// </summary>
        public override bool FlipHorizontally
        {
            get
            {
                return base.FlipHorizontally;
            }
            set
            {
                base.FlipHorizontally = value;
                if (_allocator != null) this.ApplyFlip(_allocator.OutPutVideoSize);
            }
        }
        /// <summary>
        /// Same as FlipHorizontally: the flip is reapplied only once the allocator exists.
        /// </summary>
        public override bool FlipVertically
        {
            get
            {
                return base.FlipVertically;
            }
            set
            {
                base.FlipVertically = value;
                if (_allocator != null)
                    this.ApplyFlip(_allocator.OutPutVideoSize);
            }
        }


        /// <summary>
        /// One shared instance updated on every frame and passed to both FrameChanged and
        /// Completed, so a handler that keeps the reference sees later updates.
        /// </summary>
        protected MediaInfo _mediaInfo = new MediaInfo();


        #endregion

        #region " Private "

        /// <summary>
        /// Default maximum volume of 100, the top of the scale SetVolume uses.
        /// </summary>
        private float _ActualVolume = 100;
        private double _playRate = 1.0d;
        private RVStopWatch sw = new RVStopWatch();

        #endregion

        #region " REVideoElement Constructors "
        /// <summary>
        /// Playback settings such as rate, in/out points, volume and loop come from the RVVideo
        /// later, in Initialize.
        /// </summary>
        public REVideoElement(IRVRenderer parentRenderer, RVVideo videoElement)
            : base(parentRenderer, videoElement)
        {
            this.iStreams = 1;
            _parentRVRenderer = parentRenderer as RVDXRenderer;
        }

        /// <summary>
        /// Plain file playback with high-quality scaling; there is no element to read settings
        /// from, so callers set InTime, OutTime and volume directly.
        /// </summary>
        public REVideoElement(IRVRenderer parentRenderer, string fileName, bool isBackground)
            : base(parentRenderer, fileName, RVScaleBehavior.HighQualityScale, isBackground)
        {
            this.iStreams = 1;
            this.Type = RVDisplayElementType.Video;
            _parentRVRenderer = parentRenderer as RVDXRenderer;
        }
        
        /// <summary>
        /// The media path comes from the cue, and the cue is kept so that MediaInfo and
        /// CloneForNewDevice can refer back to it.
        /// </summary>
        public REVideoElement(IRVRenderer parentRenderer, RVMediaCue parentMediaCue, bool isBackground)
            : base(parentRenderer, parentMediaCue.MediaPath, RVScaleBehavior.HighQualityScale, isBackground)
        {
            var renderer = parentRenderer as RVDXRenderer;
            this.iStreams = 1;
            this.Type = RVDisplayElementType.Video;
            _parentMediaCue = parentMediaCue;
            _parentRVRenderer = renderer;
        }
        #endregion

        #region " Dispose Function "

        #endregion

        #region " Initialize "
        /// <summary>
        /// The order of steps matters. Any previous graph is closed, the owner thread is captured,
        /// and MediaDet opens the file. The VMR9 and the audio output are added before RenderFile,
        /// because RenderFile tries filters already in the graph first. Only then are the
        /// interfaces queried, the rate applied and the render slot claimed. Any failure marks the
        /// file as not found, logs the error and disposes the whole element.
        /// </summary>
        protected virtual void InitializeGraph()
        {
            this.CloseGraph();
            try
            {
                // Captured here because every later seek compares the calling thread with this
                // one.
                _ownerSyncContext = SynchronizationContext.Current;
                _ownerThread = Thread.CurrentThread;
                this._mediaDet = new MediaDet() as IMediaDet;
                this._filterGraph = new FilterGraph() as IFilterGraph;
                this._graph = this._filterGraph as IGraphBuilder;
                int hr = 0;
                // With an empty path both the MediaDet open and RenderFile are skipped, so the
                // graph has no source.
                if (!string.IsNullOrEmpty(_filePath))
                {
                    hr = this._mediaDet.put_Filename(_filePath);
                    DsError.ThrowExceptionForHR(hr);
                }
                SetRendererConfig();
                DsError.ThrowExceptionForHR(hr);
                if (!string.IsNullOrEmpty(_filePath))
                {
                    hr = this._graph.RenderFile(_filePath, null);
                    DsError.ThrowExceptionForHR(hr);
                }
                ConfigureInterfaces();
                SetRate();
                // A clip with a nonzero span claims the render slot when it is empty or held by a
                // GIF. A new clip started while a GIF drives rendering therefore takes over, but
                // one started while another non-GIF clip holds the slot leaves it alone. Only the
                // exact extensions ".gif" and ".GIF" match.
                if (_duration != 0)
                {
                    if (RenderingController.VideoForRendering == null)
                    {
                        RenderingController.VideoForRendering = this;
                    }
                    else
                    {
                        var ext = Path.GetExtension(RenderingController.VideoForRendering.FilePath);
                        if (ext.Equals(".gif") || ext.Equals(".GIF"))
                        {
                            RenderingController.VideoForRendering = this;
                        }
                    }
                }
                GraphState = VideoState.Initialize;
            }
            catch (Exception ex)
            {
                // Dispose also unhooks the renderer events and closes the graph, so a failed file
                // leaves no half-built graph behind.
                _fileFound = false;
                RVLogManager.Logger.Error(ex.ToString());
                Dispose();
            }
        }


        /// <summary>
        /// Enumerates the audio renderer category and picks the first device whose DevicePath
        /// equals deviceID, a case-sensitive comparison. AttachAudioOutput then creates the filter.
        /// When no device matches, or anything throws, the method returns false and srcFilter stays
        /// null, which is what callers check.
        /// </summary>
        private bool FindAudioOutputDevice(out IBaseFilter srcFilter, string deviceID)
        {
            var isFound = false;
            var availableAudioDevices =
            DsDevice.GetDevicesOfCat(FilterCategory.AudioRendererCategory);
            DsDevice audioDevice = null;
            srcFilter = null;
            try
            {
                foreach (var device in availableAudioDevices)
                {
                    object bagobj;
                    var bagid = typeof(IPropertyBag).GUID;
                    device.Mon.BindToStorage(null, null, ref bagid, out bagobj);
                    var bag = bagobj as IPropertyBag;
                    object val, id;
                    bag.Read("DSGuid", out val, null);
                    bag.Read("WaveOutId", out id, null);

                    if (device.DevicePath.Equals(deviceID)) //Device Found
                    {
                        audioDevice = device;
                        isFound = true;
                        break;
                    }
                }
                if (audioDevice != null)
                {
                    isFound = AttachAudioOutput(ref srcFilter, audioDevice);
                }
            }
            catch (Exception ex) //ignore, audio will be disabled.
            {
                RVLogManager.Logger.Error(ex.Message);
                isFound = false;
            }
            return isFound;
        }

        /// <summary>
        /// Sets the pre-configured renderer in the play-back graph.
        /// </summary>
        protected void SetRendererConfig()
        {
            // Renderless mode gives the VMR9 no window of its own; frames reach this element only
            // through the allocator set up below.
            _vmr9 = new VideoMixingRenderer9() as IBaseFilter;
            var settings = _vmr9 as IVMRFilterConfig9;
            // Set the rendering mode.  
            int hr = settings.SetRenderingMode(VMR9Mode.Renderless);
            DsError.ThrowExceptionForHR(hr);
            // The allocator starts at the element's current Size and reports every presented frame
            // through _Allocator_FrameChanged.
            this._allocator = new RVAllocator(this);
            _allocator.OutPutVideoSize = Size;
            _allocator.FrameChanged += new Action(this._Allocator_FrameChanged);
            var notify = _vmr9 as IVMRSurfaceAllocatorNotify9;
            // The allocator is linked in both directions. The VMR9 is given the allocator with
            // this element's IUnknown pointer as the identifying cookie, and the allocator is
            // given the VMR9's notify interface.
            hr = notify.AdviseSurfaceAllocator(Marshal.GetIUnknownForObject(this), _allocator);
            DsError.ThrowExceptionForHR(hr);
            hr = _allocator.AdviseNotify(notify);
            DsError.ThrowExceptionForHR(hr);
            // The stream count is set here, before RenderFile connects any input pin to the VMR9.
            hr = settings.SetNumberOfStreams(iStreams);
            DsError.ThrowExceptionForHR(hr);
            var mix = _vmr9 as IVMRMixerControl9;
            VMR9MixerPrefs dwPrefs;
            mix.GetMixingPrefs(out dwPrefs);
            // Clears every render-target bit, then selects YUV, leaving the other mixing
            // preferences as the VMR9 reported them.
            dwPrefs &= ~VMR9MixerPrefs.RenderTargetMask;
            dwPrefs |= VMR9MixerPrefs.RenderTargetYUV;
            hr = mix.SetMixingPrefs(dwPrefs);
            DsError.ThrowExceptionForHR(hr);
            hr = _filterGraph.AddFilter(_vmr9, "Video Mixing Renderer 9");
            DsError.ThrowExceptionForHR(hr);            
            IBaseFilter outputFilter;
            // The boolean result is ignored; the filter is added only when one was created, and
            // its name is remembered so a later device change can find and remove it.
            FindAudioOutputDevice(out outputFilter, ParentRenderer.SelectedAudioOutputDevice.DevicePath);
            if (outputFilter != null)
            {
                hr = this._filterGraph.AddFilter(outputFilter, ParentRenderer.SelectedAudioOutputDevice.DeviceName);
                DsError.ThrowExceptionForHR(hr);
                this.CurrentAudioFilterName = ParentRenderer.SelectedAudioOutputDevice.DeviceName;
            }
        }

        /// <summary>
        /// The layout refresh is queued through ActionAggregator under RefreshVideo. It recomputes
        /// location, size and centring, and when paused it refreshes the allocator surface so the
        /// still frame is redrawn with the new geometry.
        /// </summary>
        protected override void MultiScreenPrefsChanged()
        {
            ActionAggregator.Register(this, () => //action
            {
                this.GetLocationRespectToDecive(true);
                this.GetImageSize(null);
                AdjustScalingSize();
                if (this.GraphState == VideoState.Paused)
                {
                    _allocator.RefreshSurface();
                }
            }, ActionType.RefreshVideo);
        }

        /// <summary>
        /// With a framed shape, the output is shrunk by the line width on each axis that exactly
        /// fills the element, then centred. Size 400x300 with output 400x225 and LineWidth 4 gives
        /// 396x225 and a centring offset of (2, 37). Once reduced, the size no longer equals Size,
        /// so repeated calls do not shrink it again.
        /// </summary>
        private void AdjustScalingSize()
        {
            if (ParentProShape != null && _allocator != null)
            {
                var displaySize = _allocator.OutPutVideoSize;
                if (displaySize.Height == this.Size.Height)
                    displaySize = Size.Subtract(displaySize, new Size(0, (int)ParentProShape.LineWidth));
                if (displaySize.Width == this.Size.Width)
                    displaySize = Size.Subtract(displaySize, new Size((int)ParentProShape.LineWidth, 0));
                _allocator.OutPutVideoSize = displaySize;
                PointF imageLocation;
                var bounds = ParentProShape.Position.Bounds;
                if (!bounds.IsEmpty && ParentProShape is RVLiveVideo && IsBackground)
                {
                    // Live video used as a background keeps only the centring offset; other framed
                    // shapes add the element location, the line width and the x/y offsets.
                    imageLocation = new PointF((this.Size.Width - displaySize.Width) / 2, (this.Size.Height - displaySize.Height) / 2);
                    this._objectLocation = new PointF(imageLocation.X, imageLocation.Y);
                }
                else if (!ParentProShape.Position.Bounds.IsEmpty)
                {
                    imageLocation = new PointF((this.Size.Width - displaySize.Width) / 2, (this.Size.Height - displaySize.Height) / 2);
                    this._objectLocation = new PointF(this.Location.X + (float)ParentProShape.LineWidth + imageLocation.X, this.Location.Y + (float)ParentProShape.LineWidth + imageLocation.Y);
                    this._objectLocation = new PointF(this._objectLocation.X + this.xOffset, this._objectLocation.Y+this.yOffset);
                }
            }
            else if (_allocator != null)
            {
                // Without a shape, the span is one output screen, unless this is a multi-screen,
                // non-tiled background. Then the width is the per-screen share times the active
                // screens: 3840 / 3 * 2 = 2560.
                var actualSize = new Size(SingleOutputScreenWidth, SingleOutputScreenHeight);
                var displayPrefs = RVPreferences.GetInstance().Display;
                var multiScreenPrefs = RVPreferences.GetInstance().MultiScreen;
                if (ParentRenderer.UseMultiScreen && multiScreenPrefs.IsMultiScreenEnabled && this.IsBackground &&
                    !RESlide.MultiScreenConfiguration.IsBackgroundTiled)
                {
                    var activeScreenCount = this.GetActiveScreenCount();
                    actualSize = new Size(displayPrefs.OutputScreenWidth / OutputScreenCount * activeScreenCount, displayPrefs.OutputScreenHeight);
                }
                else
                    actualSize = new Size(SingleOutputScreenWidth, SingleOutputScreenHeight);
                // The video is centred in that span: a 1280-wide output in 1920 starts at x = 320.
                // ResetObjectLocation then adjusts it before the element location is added.
                var videoLocation = new PointF((actualSize.Width - _allocator.OutPutVideoSize.Width) / 2,
                    (actualSize.Height - _allocator.OutPutVideoSize.Height) / 2);
                var displayLocation = this.ResetObjectLocation(videoLocation);
                this._objectLocation = new PointF(this.Location.X + displayLocation.X, this.Location.Y + displayLocation.Y);
                ApplyFlip(_allocator.OutPutVideoSize);
            }
        }

        /// <summary>
        /// Runs for every presented frame. The first frame raises AllocatorIntialized once and
        /// enables Draw, and each frame refreshes _originalTexture from the allocator.
        /// </summary>
        protected void _Allocator_FrameChanged()
        {
            if (!_allocatorInitialized && AllocatorIntialized != null)
            {
                this.AllocatorIntialized(this);
            }
            _originalTexture = _allocator.Texture;

            _allocatorInitialized = true;
            bool isGifExists = false;
            var ext = Path.GetExtension(FilePath);
            if (ext != null)
            {
                if (ext.Equals(".gif") || ext.Equals(".GIF"))
                {
                    isGifExists = true;
                }
            }
            // Only one video holds the controller's render slot. An empty slot is claimed unless
            // playback has completed, the file is a GIF or this element is transiting out. A slot
            // held by another element that is transiting out is taken over, or cleared when this
            // element is a GIF.
            var video = RenderingController.VideoForRendering;
            if (video == null && (GraphState != VideoState.Complete))
            {
                if (!isGifExists && this.TransitionMode != RVTransitionMode.TransitOut)
                {
                    RenderingController.VideoForRendering = this;
                }
            }
            else
            {
                if (!video.Equals(this) && (video.TransitionMode == RVTransitionMode.TransitOut))
                {
                    if (!isGifExists)
                    {
                        RenderingController.VideoForRendering = this;
                    }
                    else
                    {
                        RenderingController.VideoForRendering = null;
                    }
                }
                // Only the slot holder starts a render, and it runs on a thread-pool thread
                // through BeginInvoke so the allocator callback does not wait for drawing. Nothing
                // is rendered while the device is lost.
                if (video.Equals(this) && !_parentRVRenderer.IsDeviceLost)
                {
                    Action renderMethod = new Action(RenderingController.Render);
                    renderMethod.BeginInvoke(null, null);
                }
            }
            // Skipped while a graph call is in progress, because UpdateMediaInfo reads the
            // position from the graph.
            if (!_isGraphBusy)
            {
                this.UpdateMediaInfo();
            }
        }

        /// <summary>
        /// Setup runs only when the graph is not already initialized; Play forces the Stopped state
        /// first so that settings are re-read from the RVVideo before base.Initialize.
        /// </summary>
        protected override void Initialize()
        {
            if (GraphState != VideoState.Initialize)
            {
                this._parentRVRenderer = ParentRenderer as RVDXRenderer;
                var mediaEle = ParentProElement as RVVideo;
                if (mediaEle != null)
                {
                    // The element stores the rate as a percentage, so it is divided by 100 to get
                    // a playback multiplier.
                    Rate = mediaEle.Rate / 100;
                    InTime = mediaEle.InTime.Ticks;
                    OutTime = mediaEle.OutTime.Ticks;
                    // Sets both the maximum and the current volume.
                    ActualVolume = mediaEle.VolumeLevel;
                    this.Loop = (mediaEle.Mode == RVMediaPlayMode.Loop);
                }
                base.Initialize();
            }
            // Removing the handler before adding it keeps exactly one subscription however often
            // Initialize runs; delegates compare equal by target and method, so the new instance
            // removes the old one.
            ParentRenderer.PropertyChanged -= new PropertyChangedEventHandler(ParentRenderer_PropertyChanged);
            ParentRenderer.PropertyChanged += new PropertyChangedEventHandler(ParentRenderer_PropertyChanged);
        }
        
        /// <summary>
        /// Any property change on the renderer rebuilds the audio output. The filter named
        /// CurrentAudioFilterName is removed and the selected device is added, then playback
        /// resumes from the old position by seeking back to it.
        /// </summary>
        void ParentRenderer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var currentPos = CurrentPosition;
            var state = GraphState;
            // The graph is stopped before filters are removed. It is restarted below only if it
            // was running, so a paused video stays stopped at the restored position.
            Stop();
            IEnumFilters enumFilters;
            IBaseFilter[] filter = new IBaseFilter[1];
            IntPtr cFetched = IntPtr.Zero;
            if (_filterGraph != null)
            {
                _filterGraph.EnumFilters(out enumFilters);
                while (true)
                {
                    enumFilters.Next(1, filter, cFetched);
                    if (filter[0] == null)
                        break;
                    FilterInfo info;
                    filter[0].QueryFilterInfo(out info);
                    // Every filter carrying the remembered audio name is removed; each enumerated
                    // filter is released after the check, matched or not.
                    if (info.achName.Equals(CurrentAudioFilterName))
                    {
                        int hr = this._filterGraph.RemoveFilter(filter[0]);
                        DsError.ThrowExceptionForHR(hr);
                    }
                    Marshal.FinalReleaseComObject(filter[0]);
                }
                IBaseFilter outputFilter;
                // The newly selected device is looked up by path and added under its display name,
                // which becomes the name to remove next time.
                FindAudioOutputDevice(out outputFilter, ParentRenderer.SelectedAudioOutputDevice.DevicePath);
                if (outputFilter != null)
                {
                    int hr = this._filterGraph.AddFilter(outputFilter, ParentRenderer.SelectedAudioOutputDevice.DeviceName);
                    DsError.ThrowExceptionForHR(hr);
                    this.CurrentAudioFilterName = ParentRenderer.SelectedAudioOutputDevice.DeviceName;
                }
                // The old position is restored by a seek, so the in point set for the clip is
                // kept.
                if (state == VideoState.Running)
                    Play();
                CurrentPosition = currentPos;
                if (outputFilter != null)
                    Marshal.FinalReleaseComObject(outputFilter);
                Marshal.FinalReleaseComObject(enumFilters);
            }
        }
        #endregion

        #region " Video Actions "

        /// <summary>
        /// Handlers are skipped after disposal, and while the position relative to StartTime is
        /// negative. At 1.5 s into a clip whose in point is 2 s the relative position is -0.5 s, so
        /// nothing is raised.
        /// </summary>
        private void RaiseFrameChanged()
        {
            if (!IsDisposed && _timeChanged != null)
            {
                if (this._mediaInfo.CurrentPosition.TotalMilliseconds >= 0)
                {
                    this._timeChanged(this._mediaInfo);
                }
            }
        }

        /// <summary>
        /// Only the slot holder publishes, and not while the graph is busy. The absolute position
        /// is checked against OutTime, then stored relative to StartTime: with StartTime 10 s and
        /// the graph at 25 s, CurrentPosition becomes 15 s. While transiting out, zeros are
        /// published instead.
        /// </summary>
        protected virtual void UpdateMediaInfo()
        {
            if (!IsDisposed && !this._isGraphBusy && RenderingController.VideoForRendering != null
                                 && RenderingController.VideoForRendering.Equals(this))
            {
                long currentPosition = CurrentPosition;
                var duration = TimeSpan.FromTicks(currentPosition);
                // OutTime 0 means no out point, so the out-point check is skipped.
                if (OutTime != 0 && duration.Ticks > OutTime)
                {
                    OnOutTimeReached();
                }
                if (TransitionMode != RVTransitionMode.TransitOut)
                {
                    var position = duration.Subtract(_mediaInfo.StartTime);
                    _mediaInfo.CurrentPosition = position;
                    _mediaInfo.Duration = TimeSpan.FromTicks(Duration);
                    _mediaInfo.CurrentState = GraphState;
                    RaiseFrameChanged();
                }
                else
                {
                    _mediaInfo.CurrentPosition = TimeSpan.Zero;
                    _mediaInfo.Duration = TimeSpan.Zero;
                    RaiseFrameChanged();                    
                }
            }
        }

        /// <summary>
        /// Looping seeks back to InTime at once. Otherwise Completed and a pause-at-OutTime seek
        /// are posted to the owner context, where they run in that order after the current
        /// callback; with no context neither happens.
        /// </summary>
        protected virtual void OnOutTimeReached()
        {
            if (Loop)
            {
                CurrentPosition = InTime;
                return;
            }
            if (this._ownerSyncContext != null)
            {
                _ownerSyncContext.Post(NotifyCompleted, null);
                _ownerSyncContext.Post(ResetCurrentPosition, OutTime);
            }
        }

        /// <summary>
        /// Posted counterpart of SetCurrentPosition that also pauses; the pause happens only when
        /// the seek passed the range check, which OutTime always does.
        /// </summary>
        private void ResetCurrentPosition(object param)
        {
            long position = (long)param;
            if (_mediaSeeking != null && !_isGraphBusy)
            {
                if (_allowFullMoviePlay || (position >= InTime && position <= OutTime))
                {
                    _isGraphBusy = true;
                    _mediaSeeking.SetPositions(position, AMSeekingSeekingFlags.AbsolutePositioning, _actualDuration, AMSeekingSeekingFlags.AbsolutePositioning);
                    _isGraphBusy = false;
                    this.Pause();
                }
            }
        }

        /// <summary>
        /// Tears down in this order: release the render slot, unhook graph events, mark
        /// UnInitialize, detach the frame callback, tell FrameChanged subscribers the new state,
        /// then release the COM objects. It runs at the start of every InitializeGraph and from
        /// Dispose.
        /// </summary>
        private void CloseGraph()
        {
            if (RenderingController != null && RenderingController.VideoForRendering == this)
            {
                RenderingController.VideoForRendering = null;
            }

            // The window hook is removed before _mediaEventEx is released, so WndProcHook stops
            // polling a graph that is going away.
            RVDXRenderer.MessageHandler.RemoveHook(WndProcHook);

            GraphState = VideoState.UnInitialize;
            if (_allocator != null)
            {
                _allocator.FrameChanged -= new Action(this._Allocator_FrameChanged);
            }

            if (_timeChanged != null)
            {
                var info = new MediaInfo();
                info.CurrentState = GraphState;
                _timeChanged(info);
            }
            this.ReleaseObjects();
        }

        /// <summary>
        /// Each field is released and set to null, and every branch checks for null, so the method
        /// can run again after a graph has already been torn down.
        /// </summary>
        protected virtual void ReleaseObjects()
        {
            if (_basicAudio != null)
            {
                Marshal.ReleaseComObject(_basicAudio);
                _basicAudio = null;
            }
            if (_mediaSeeking != null)
            {
                Marshal.ReleaseComObject(_mediaSeeking);
                _mediaSeeking = null;
            }
            if (_mediaEventEx != null)
            {
                Marshal.ReleaseComObject(_mediaEventEx);
                _mediaEventEx = null;
            }
            if (_mediaControl != null)
            {
                Marshal.ReleaseComObject(_mediaControl);
                _mediaControl = null;
            }
            if (_allocator != null)
            {
                _allocator.Dispose();
                _allocator = null;
            }
            if (_vmr9 != null)
            {
                Marshal.ReleaseComObject(_vmr9);
                _vmr9 = null;
            }
            if (_graph != null)
            {
                Marshal.ReleaseComObject(_graph);
                _graph = null;
            }
            if (_filterGraph != null)
            {
                Marshal.ReleaseComObject(_filterGraph);
                _filterGraph = null;
            }
            if (_mediaDet != null)
            {
                Marshal.ReleaseComObject(_mediaDet);
                _mediaDet = null;
            }
        }

        /// <summary>
        /// Sets the volume based on Video and System level volumes.
        /// </summary>
        private void SetVolume()
        {
            if (_basicAudio != null)
            {
                // The element volume is capped at 100 and scaled by the renderer's master volume
                // percentage. The result is then mapped onto IBasicAudio's range of -10000 to 0,
                // in hundredths of a decibel.
                double value = 100;
                if (Volume <= 100)
                {
                    value = Volume;
                }
                var newVol = (value * this.ParentRenderer.MasterVolume / 100d);
                if (newVol <= 0)
                {
                    newVol = -10000; //minimum DB level
                }
                else if (newVol >= 100)
                {
                    newVol = 0; //No decrease in the volume
                }
                else
                {
                    // Logarithmic mapping in which 100 gives 0 and 1 gives -5000. Element volume
                    // 80 with master 50 gives 40, so log10(4000) / 4 * 10000 - 10000 is about
                    // -995; a level of 50 gives about -753.
                    newVol = (Math.Log10(newVol * 100) / 4) * 10000 - 10000;
                }
                _basicAudio.put_Volume((int)newVol);
            }
        }

        /// <summary>
        /// Skipped without a graph or while busy, in which case the stored rate waits for the next
        /// call. A rate of 0 is sent as 0.01, so a zero Rate plays very slowly instead of reaching
        /// SetRate as zero.
        /// </summary>
        private void SetRate()
        {
            if (_mediaSeeking != null && !_isGraphBusy)
            {
                _isGraphBusy = true;
                var rate = _playRate;
                if (rate == 0)
                {
                    rate = .01;
                }
                _mediaSeeking.SetRate(rate);
                _isGraphBusy = false;
            }
        }

        protected override void CreatePrivateTexture()
        {
            // Only marks the file as found; a failed graph build in InitializeGraph is what sets
            // the flag back to false.
            if (File.Exists(_filePath))
            {
                _fileFound = true;
            }

            // Everything below runs once per graph. Backgrounds take the full output size before
            // the graph is built, so the allocator's initial output size matches the screen; the
            // texture, layout and flip are then read from the new allocator.
            if (GraphState != VideoState.Initialize)
            {
                var device = _parentRVRenderer.Device;
                _privateSprite = new Sprite(device);
                if (IsBackground)
                {
                    var displayPrefs = RVPreferences.GetInstance().Display;
                    this.Size = new Size(displayPrefs.OutputScreenWidth, displayPrefs.OutputScreenHeight);
                }
                InitializeGraph();
                if (_allocator != null)
                {
                    _texture = _allocator.Texture;
                    this.AdjustScalingSize();
                    ApplyFlip(_allocator.OutPutVideoSize);
                }
                ApplyRotation(_privateSprite);
            }
        }

        /// <summary>
        /// Every element hooks the same message window, so both the message id and the lParam must
        /// match this element's IUnknown pointer, the value registered in SetNotifyWindow. Events
        /// are drained with a zero timeout, so GetEvent returns non-zero and ends the loop once the
        /// queue is empty.
        /// </summary>
        private IntPtr WndProcHook(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == WM_GRAPH_NOTIFY && lParam == Marshal.GetIUnknownForObject(this))
            {
                IntPtr p1, p2;
                EventCode ec;
                while (_mediaEventEx != null && (_mediaEventEx.GetEvent(out ec, out p1, out p2, 0) == 0))
                {
                    // Parameters are freed before dispatch; OnMediaEvent acts on the event code
                    // alone.
                    _mediaEventEx.FreeEventParams(ec, p1, p2);
                    var code = ec;
                    var param1 = p1;
                    var param2 = p2;
                    OnMediaEvent(code, param1, param2);
                }
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// Only end of stream is handled. Looping restarts from InTime. Otherwise playback parks at
        /// Duration when there is no out point, or just before OutTime, then pauses and raises
        /// Completed.
        /// </summary>
        protected virtual void OnMediaEvent(EventCode code, IntPtr param1, IntPtr param2)
        {
            switch (code)
            {
                case EventCode.Complete:
                    if (Loop)
                    {
                        Restart();
                        break;
                    }
                    if (OutTime == 0)
                    {
                        CurrentPosition = Duration;
                    }
                    else
                    {
                        // Parks 1000000 ticks (0.1 s) before OutTime so the last frame stays on
                        // screen while paused.
                        CurrentPosition = (OutTime - 1000000);
                    }
                    Pause();
                    NotifyCompleted();
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Pauses and leaves the render slot without the busy flag or the completion wait that
        /// Pause uses; MoveToEnd and MoveToStart call it after seeking.
        /// </summary>
        private void SetPauseState()
        {
            _mediaControl.Pause();
            GraphState = VideoState.Paused;
            if (RenderingController != null && RenderingController.VideoForRendering == this)
            {
                RenderingController.VideoForRendering = null;
            }
            UpdateMediaInfo();
        }

        /// <summary>
        /// Callback shape required by SynchronizationContext.Post, used by OnOutTimeReached.
        /// </summary>
        private void NotifyCompleted(object param)
        {
            NotifyCompleted();
        }

        private void NotifyCompleted()
        {
            if (_videoCompleted != null && TransitionMode != RVTransitionMode.TransitOut)
            //Avoid it when Transiting out to avoid going to next slide.
            {
                _videoCompleted(_mediaInfo);
            }
        }

        /// <summary>
        /// The control, event, seeking and audio interfaces all come from the one graph object.
        /// With an RVVideo, the in/out points and span come from the element. Otherwise they come
        /// from InTime and OutTime, with OutTime 0 replaced by the stream length: a 30 s file with
        /// both at 0 gets OutTime 300000000 and a Duration of 30 s.
        /// </summary>
        protected void ConfigureInterfaces()
        {
            this._mediaControl = this._graph as IMediaControl;
            this._mediaEventEx = this._graph as IMediaEventEx;
            this._mediaSeeking = this._graph as IMediaSeeking;
            this._basicAudio = this._graph as IBasicAudio;
            _mediaSeeking.GetDuration(out _actualDuration);
            if (ParentProElement != null)
            {
                var recMediaCue = ParentProElement as RVVideo;
                _mediaInfo.StartTime = recMediaCue.InTime;
                _mediaInfo.EndTime = recMediaCue.OutTime;
                _mediaInfo.Duration = recMediaCue.OutTime.Subtract(recMediaCue.InTime);
                this._duration = _mediaInfo.Duration.Ticks;
                _mediaInfo.CurrentMedia = ParentProElement;
            }
            else
            {
                _mediaInfo.StartTime = TimeSpan.FromTicks(InTime);
                if (OutTime == 0)
                {
                    OutTime = _actualDuration;
                }
                _mediaInfo.Duration = TimeSpan.FromTicks(OutTime).Subtract(TimeSpan.FromTicks(InTime));
                _mediaInfo.EndTime = TimeSpan.FromTicks(OutTime);
                this._duration = _mediaInfo.Duration.Ticks;
                _mediaInfo.CurrentMedia = _parentMediaCue;
            }
            // This element's IUnknown pointer travels as lParam with each notification, and
            // WndProcHook compares against it to pick out its own graph.
            _mediaEventEx.SetNotifyWindow(RVDXRenderer.MessageHandler.Handle, WM_GRAPH_NOTIFY,
                    Marshal.GetIUnknownForObject(this));


            RVDXRenderer.MessageHandler.AddHook(WndProcHook);
            var deviceRenderer = ParentRenderer as RVDXRenderer;
            if (deviceRenderer != null)
            {
                // Remove-then-add keeps exactly one master-volume subscription across repeated
                // graph builds.
                deviceRenderer.MasterVolumeChanged -= new Action(renderer_MasterVolumeChanged);
                deviceRenderer.MasterVolumeChanged += new Action(renderer_MasterVolumeChanged);
            }
            // Applies the current volume to the newly obtained IBasicAudio, which earlier
            // SetVolume calls skipped.
            this.SetVolume();
        }
        
        private void renderer_MasterVolumeChanged()
        {
            this.SetVolume();
        }

        #endregion

        #region " IDispose Interface "

        #endregion

        #region " IDRenderable Interface "

        /// <summary>
        /// Saves the published position for the restore after recreation, and drops the render slot
        /// so frame callbacks stop starting renders while the device is gone.
        /// </summary>
        protected override void OnDeviceLost()
        {
            if (!IsDisposed)
            {
                deviceLostPosition = _mediaInfo.CurrentPosition.Ticks;
                if (RenderingController != null && RenderingController.VideoForRendering != null)
                {
                    RenderingController.VideoForRendering = null;
                }
            }
            base.OnDeviceLost();
        }

        /// <summary>
        /// Overrides the base reset with nothing, so no reset work runs for videos; recovery
        /// happens in OnDeviceRecreated.
        /// </summary>
        protected override void OnDeviceReset()
        {
        }

        /// <summary>
        /// The allocator is moved onto the new device and any saved pin pairs are reconnected. A
        /// background-layer video subscribes the renderer's frame handler to FrameChanged. Playback
        /// then resumes and seeks back to the saved position.
        /// </summary>
        protected override void OnDeviceRecreated(Device newDevice)
        {
            base.OnDeviceRecreated(newDevice);
            if (_allocator != null)
            {
                _allocator.Device = _parentRVRenderer.Device;
                //Reset the PinList
                if (_resetPinList != null)
                {
                    foreach (var pinPair in _resetPinList)
                    {
                        pinPair.outpin.Connect(pinPair.inpin, null);
                        pinPair.ReleasePins();
                    }
                    _resetPinList = null;
                }
                if (TargerLayer == LayerType.Background)
                {
                    this.FrameChanged += new Action<MediaInfo>(_parentRVRenderer.RVDXRenderer_VideoFrameChanged);
                }
                Play();
                CurrentPosition = deviceLostPosition;
            }
        }

        /// <summary>
        /// From Initialize or Stopped, the state is forced to Stopped so Initialize re-reads the
        /// element settings, and the position returns to InTime. A position parked 0.1 s before the
        /// out point is treated as finished: with OutTime 50000000 and the graph at 49000000, Play
        /// restarts from InTime.
        /// </summary>
        internal virtual void Play()
        {
            if (GraphState == VideoState.Initialize || GraphState == VideoState.Stopped)
            {
                GraphState = VideoState.Stopped;
                Initialize();
                CurrentPosition = InTime;
            }
            if (_mediaControl != null && (GraphState != VideoState.Running))
            {
                if (OutTime > 0 && CurrentPosition == (OutTime - 1000000)) //0.10 sec less to compensate for the composite callback calls, 1 sec = 10000000
                {
                    CurrentPosition = InTime;
                }
                // The state is set to Running before Run, so frame callbacks triggered by Run
                // already see it.
                GraphState = VideoState.Running;
                _isGraphBusy = true;
                _mediaControl.Run();
                _isGraphBusy = false;
            }
        }

        /// <summary>
        /// Waits up to 2000 ms for the graph to settle its state and discards the result.
        /// </summary>
        internal void StateDebug()
        {
            FilterState state;
            _mediaControl.GetState(2000, out state);
        }


        /// <summary>
        /// The state is marked Paused before the graph call and the busy flag covers the call. The
        /// method then waits with an infinite timeout through WaitForCompletion, publishes the
        /// final position while still holding the render slot, and only then releases the slot.
        /// </summary>
        internal void Pause()
        {
            if (_mediaControl != null && GraphState != VideoState.Paused)
            {
                GraphState = VideoState.Paused;
                _isGraphBusy = true;
                _mediaControl.Pause();
                _isGraphBusy = false;
                EventCode code;
                _mediaEventEx.WaitForCompletion(-1, out code);
                this.UpdateMediaInfo();
                if (RenderingController.VideoForRendering != null)
                {
                    RenderingController.VideoForRendering = null;
                }
            }
        }

        /// <summary>
        /// Detaching the frame callback first stops further frames from starting renders or
        /// publishing positions. Subscribers receive a state-only MediaInfo, and the render slot is
        /// released even when the graph was already stopped.
        /// </summary>
        internal virtual void Stop()
        {
            if (_mediaControl != null && (GraphState != VideoState.Stopped))
            {
                this._allocator.FrameChanged -= new Action(this._Allocator_FrameChanged);
                GraphState = VideoState.Stopped;
                _isGraphBusy = true;
                _mediaControl.Stop();
                _isGraphBusy = false;
                if (_timeChanged != null)
                {
                    var info = new MediaInfo();
                    info.CurrentState = VideoState.Stopped;
                    _timeChanged(info);
                }
            }
            if (RenderingController.VideoForRendering != null)
            {
                RenderingController.VideoForRendering = null;
            }
        }

        /// <summary>
        /// With no out point, it seeks to Duration and keeps playing. Otherwise it parks 0.1 s
        /// before OutTime and pauses, the exact position Play later recognises as finished.
        /// </summary>
        internal void MoveToEnd()
        {
            if (OutTime == 0)
            {
                CurrentPosition = Duration;
                return;
            }
            CurrentPosition = (OutTime - 1000000); //0.10 sec less to compensate for the composite callback calls, 1 sec = 10000000
            this.SetPauseState();
        }

        /// <summary>
        /// Seeks to the in point and pauses there through the same pause path as MoveToEnd.
        /// </summary>
        internal void MoveToStart()
        {
            CurrentPosition = InTime;
            this.SetPauseState();
        }

        /// <summary>
        /// Steps one second (10000000 ticks) forward. With InTime 0 and a 30 s Duration, 29.5 s
        /// steps to 30.5 s, which exceeds the span and is replaced by the loop or park target.
        /// </summary>
        internal void Forward()
        {
            var currentTime = CurrentPosition;
            var newTime = currentTime + 10000000; //1 second
            // Stepping past InTime plus Duration wraps to 0 when looping, and otherwise parks 0.1 s
            // before OutTime. With OutTime 0 that target is negative, which then fails the in/out
            // check in SetCurrentPosition.
            if (newTime - InTime > Duration)
            {
                if (Loop)
                {
                    newTime = 0;
                }
                else if (!Loop)
                {
                    newTime = (OutTime - 1000000); //0.10 sec less to compensate for the composite callback calls, 1 sec = 10000000
                }
            }
            CurrentPosition = newTime;
        }

        /// <summary>
        /// Steps one second back, and clamps to InTime when the result would be negative: 0.5 s
        /// with InTime 0 goes to 0.
        /// </summary>
        internal void Rewind()
        {
            var currentTime = CurrentPosition;
            var newTime = currentTime - 10000000; //1 second
            if (newTime < 0)
            {
                newTime = InTime;
            }
            CurrentPosition = newTime;
        }

        /// <summary>
        /// Marks the element disposed before tearing down, so frame and position callbacks arriving
        /// during teardown publish nothing. It then unregisters queued actions, unsubscribes the
        /// renderer events and closes the graph before the base disposal. The cast renderer is used
        /// without a null check.
        /// </summary>
        internal override void Dispose()
        {
            if (AllocatorIntialized != null)
            {
                // Each handler is removed from the invocation list one by one, leaving no
                // subscriber on the event.
                foreach (var item in AllocatorIntialized.GetInvocationList())
                    AllocatorIntialized -= item as Action<REVideoElement>;
            }
            this.IsDisposed = true;
            ActionAggregator.UnRegister(this);
            var deviceRenderer = ParentRenderer as RVDXRenderer;
            deviceRenderer.MasterVolumeChanged -= new Action(renderer_MasterVolumeChanged);
            ParentRenderer.PropertyChanged -= new PropertyChangedEventHandler(ParentRenderer_PropertyChanged);
            this.CloseGraph();
            base.Dispose();
        }

        internal override void Draw()
        {
            // Nothing is drawn until the first frame has filled the allocator texture.
            if (!_allocatorInitialized) return;
            base.Draw();
        }

        /// <summary>
        /// On a single screen the whole output rectangle is drawn at the given position. Across
        /// several screens the output width is split into equal columns per visible screen, with
        /// the horizontal offset taken off the first and last columns; this screen's column is then
        /// drawn.
        /// </summary>
        protected override void DrawTextureAsBackground(Sprite sprite, Microsoft.DirectX.Direct3D.Texture texture, Vector3 center, Vector3 position, int color, int screenIndex)
        {
            var _color = RenderingColor;
            if (!(ParentRenderer.UseMultiScreen && this._multiPrefsCache.IsMultiScreenEnabled))
            {
                this._privateSprite.Draw(_texture,
                        new Rectangle(0, 0, _allocator.OutPutVideoSize.Width, _allocator.OutPutVideoSize.Height),
                        Vector3.Empty,
                        new Vector3(position.X, position.Y, 0), _color);
            }
            else
            {
                var screenCount = RVPreferencesDisplay.GetInstance().OutputScreenCount;
                var visibleScreenCount = this.GetActiveScreenCount();
                // Returns when no screen is visible, before any division by the visible count.
                if (visibleScreenCount == 0)
                    return; //return now as nothing us visible
                var location = new List<PointF>();
                var outputSize = _allocator.OutPutVideoSize;
                var screenWidth = _allocator.OutPutVideoSize.Width / visibleScreenCount;
                // Clips that are not live and not tiled size the columns from the element Size
                // instead of the allocator output: Size.Width 3840 on 2 visible screens gives 1920
                // per column.
                if ((Type != RVDisplayElementType.LiveVideo) && !this._multiPrefsCache.IsBackgroundTiled)
                {
                    outputSize = Size;
                    screenWidth = (Size.Width / visibleScreenCount);
                }
                var width = new float[screenCount];
                var renderLocations = new PointF[screenCount];
                // The arrays cover every output screen, while the column width uses only the
                // visible count; all draws share the object's vertical position.
                for (int i = 0; i < screenCount; i++)
                {
                    location.Add(Point.Empty);
                    width[i] = screenWidth;
                    renderLocations[i].X = 0;
                    renderLocations[i].Y = _objectLocation.Y;
                }
                var offsetX = _objectLocation.X;
                renderLocations[0].X += offsetX;
                // With one visible screen both subtractions hit index 0, so the offset is taken
                // off that column twice.
                width[0] -= offsetX; //due to previous attributes the below line will take care 
                width[visibleScreenCount - 1] -= offsetX;
                var actualLocation = new Point(0, 0);
                var location_X = screenIndex - 1;
                actualLocation.X = GetStartLocation(width, screenIndex);
                if ((Type != RVDisplayElementType.LiveVideo) && (Type != RVDisplayElementType.DVD) && !this._multiPrefsCache.IsBackgroundTiled)
                {
                    // Flipping mirrors the screen order: with 3 screens and screenIndex 1,
                    // location_X 0 becomes flipped index 3 and column 2.
                    if (this.FlipHorizontally)
                    {
                        var flippedScreenIndex = screenCount - location_X;
                        location_X = flippedScreenIndex - 1;
                        actualLocation.X = GetStartLocation(width, flippedScreenIndex);
                    }
                    else
                    {
                        actualLocation.X = GetStartLocation(width, screenIndex);
                    }

                    if (location.Count > location_X)
                    {
                        this.ApplyFlipOnSize(location[location_X], new Size(screenWidth, Size.Height));
                        _privateSprite.Draw(_texture,
                            new Rectangle(actualLocation.X, actualLocation.Y, (int)width[location_X], _allocator.OutPutVideoSize.Height),
                            Vector3.Empty,
                            new Vector3(renderLocations[location_X].X, renderLocations[location_X].Y, 0), _color);

                    }
                }
                else
                {
                    // Rotates the column's horizontal offset by RotationAngle around the object
                    // location; the entries in location are all Point.Empty, so dx is 0 and the
                    // draw lands at _objectLocation.
                    var original = location[location_X];
                    var dx = original.X;
                    var tmpX = (float)(dx * Math.Sin(Geometry.DegreeToRadian((float)RotationAngle)));
                    var tmpY = (float)(dx * Math.Cos(Geometry.DegreeToRadian((float)RotationAngle)));
                    original.X = _objectLocation.X + tmpY;
                    original.Y = _objectLocation.Y - tmpX;
                    if (IsBackground)
                    {
                        this.ApplyFlipOnSize(original, outputSize);
                    }
                    _privateSprite.Draw(_texture,
                            new Rectangle(0, 0, outputSize.Width, outputSize.Height),
                            Vector3.Empty,
                            new Vector3(original.X, original.Y, 0), _color);
                }
            }
        }

        /// <summary>
        /// Used for looping at end of stream: it seeks to InTime and runs again without the
        /// re-initialisation Play performs.
        /// </summary>
        internal void Restart()
        {
            if (_mediaControl != null)
            {
                GraphState = VideoState.Running;
                CurrentPosition = InTime;
                _isGraphBusy = true;
                _mediaControl.Run();
                _isGraphBusy = false;
            }
        }

        /// <summary>
        /// Works only through side effects on the allocator and returns Size.Empty whatever the
        /// input. HighQualityScale stretches the whole source to Size. ActualScale keeps the source
        /// aspect at screen-pixel scale. Both fill modes crop the source in SetSizeForScaleToFill.
        /// </summary>
        public override Size GetImageSize(Bitmap bmp)
        {
            if (_allocator != null)
            {
                var targetDevice = (ParentRenderer as RVDXRenderer).Device;
                if (IsBackground)
                {
                    //Resize the object according to the actual size
                    Size = GetOutputSizeInBufferUnits();
                }
                switch (SizeMode)
                {
                    case RVScaleBehavior.HighQualityScale:
                        _allocator.SourceRectangle = new Rectangle(Point.Empty, _allocator.OriginalSize);
                        _allocator.OutPutVideoSize = Size;
                        break;
                    case RVScaleBehavior.ActualScale:
                        var displayPrefs = RVPreferences.GetInstance().Display;
                        var actualScreenSize = GetActualScreenSize();
                        float widthRatio, heightRatio;
                        if (ParentRenderer.UseMultiScreen && this._multiPrefsCache.IsMultiScreenEnabled &&
                            this.IsBackground && !this._multiPrefsCache.IsBackgroundTiled)
                        {
                            var activeScreenCount = GetActiveScreenCount();
                            // Ratio of buffer units to actual screen pixels: a 1920-wide output
                            // shown on a 1280-wide screen gives 1.5.
                            widthRatio = (displayPrefs.OutputScreenWidth / (float)OutputScreenCount) * activeScreenCount / actualScreenSize.Width;
                            heightRatio = displayPrefs.OutputScreenHeight / (float)actualScreenSize.Height;
                        }
                        else
                        {
                            widthRatio = SingleOutputScreenWidth / (float)actualScreenSize.Width;
                            heightRatio = SingleOutputScreenHeight / (float)actualScreenSize.Height;
                        }
                        // A foreground element's Size is converted to screen pixels, fitted to the
                        // source aspect, then scaled back to buffer units by the same ratios.
                        if (!IsBackground && ParentProElement != null)
                        {
                            actualScreenSize = Size;
                            actualScreenSize.Width = (int)(actualScreenSize.Width / widthRatio);
                            actualScreenSize.Height = (int)(actualScreenSize.Height / heightRatio);
                        }
                        Size size = RVBOHelper.GetAspectRatioSize(_allocator.OriginalSize, actualScreenSize);
                        size.Width = (int)(size.Width * widthRatio);
                        size.Height = (int)(size.Height * heightRatio);
                        _allocator.OutPutVideoSize = size;
                        _allocator.SourceRectangle = new Rectangle(Point.Empty, _allocator.OriginalSize);
                        break;
                    case RVScaleBehavior.AdjustToFill:
                        SetSizeForScaleToFill();
                        break;
                    case RVScaleBehavior.ScaleToFill:
                        SetSizeForScaleToFill();
                        break;
                }
            }
            return Size.Empty;
        }

        /// <summary>
        /// Crops the source so its aspect matches the target, then stretches it to Size. The target
        /// aspect is the shape's width over height, or for a background the screen span's. When the
        /// source is relatively wider, its sides are cropped; otherwise the top and bottom are.
        /// </summary>
        private void SetSizeForScaleToFill()
        {
            SizeF parentBounds;
            if (IsBackground)
            {
                var displayPrefs = RVPreferences.GetInstance().Display;
                if (ParentRenderer.UseMultiScreen && this._multiPrefsCache.IsMultiScreenEnabled &&
                    this.IsBackground && !this._multiPrefsCache.IsBackgroundTiled)
                {
                    var activeScreenCount = this.GetActiveScreenCount();
                    parentBounds = new SizeF((displayPrefs.OutputScreenWidth / OutputScreenCount) * activeScreenCount, displayPrefs.OutputScreenHeight);
                }
                else
                    parentBounds = new SizeF((float)SingleOutputScreenWidth, (float)SingleOutputScreenHeight);
            }
            else
            {
                parentBounds = new SizeF(Size.Width, Size.Height);
            }
            var previousSize = new SizeF(_allocator.OriginalSize.Width, _allocator.OriginalSize.Height);
            var ratio = previousSize.Width / previousSize.Height;
            var previewWidth = parentBounds.Width;
            var previewHeight = parentBounds.Height;
            var newRatio = 0d;
            if (ratio > 1) //landscape
            {
                newRatio = parentBounds.Height / previousSize.Height;
            }
            else //potrait
            {
                newRatio = parentBounds.Width / previousSize.Width;
            }
            var dx = 0d;
            var dy = 0d;
            var deviceRatio = 1d; //in case of background the prefs will decide the ratio
            if (!IsBackground)
            {
                deviceRatio = (ParentProShape.Position.Width / ParentProShape.Position.Height);
            }
            else
            {

                var displayPrefs = RVPreferences.GetInstance().Display;
                if (ParentRenderer.UseMultiScreen && this._multiPrefsCache.IsMultiScreenEnabled &&
                               this.IsBackground && !this._multiPrefsCache.IsBackgroundTiled)
                {
                    var activeScreenCount = this.GetActiveScreenCount();
                    deviceRatio = (displayPrefs.ScreenWidth / (double)OutputScreenCount * activeScreenCount) / displayPrefs.ScreenHeight;
                }
                else
                    deviceRatio = (SingleScreenWidth / (double)SingleScreenHeight);

            }
            // A quarter of the excess width. For 1920x1080 and a 4:3 target, 1080 * 4/3 = 1440 and
            // dx = 120, so the source starts at x 240 with width 1440. A 1080x1080 source for 16:9
            // makes dx negative; dx becomes 0 and dy = (1080 - 607.5) / 4, which truncates to 118,
            // giving y 236 and height 608.
            dx = (this._allocator.OriginalSize.Width - this._allocator.OriginalSize.Height * deviceRatio) / 4;
            if (dx < 0)
            {
                dx = 0;
                dy = (this._allocator.OriginalSize.Height - this._allocator.OriginalSize.Width / deviceRatio) / 4;
            }
            // dx and dy are truncated to whole pixels before doubling for the origin and
            // quadrupling for the size.
            this._allocator.SourceRectangle = new Rectangle(new Point((int)dx * 2, (int)dy * 2), new Size(this._allocator.OriginalSize.Width - (4 * (int)dx), this._allocator.OriginalSize.Height - (4 * (int)dy)));
            this._allocator.OutPutVideoSize = this.Size;

        }


        #endregion


        #region " IREDisplayElement "

        /// <summary>
        /// Always false, so this element never matches another element.
        /// </summary>
        public override bool IsEqualWith(REDisplayElement other)
        {
            return false;
        }

        /// <summary>
        /// Queued under RefreshVideo; the allocator surface is refreshed only when it exists, and
        /// any effect manager is disposed and cleared.
        /// </summary>
        public override void RefreshImage()
        {
            ActionAggregator.Register(this, () => //action
            {
                if (_allocator != null) //avoid exceptions while in transition
                {
                    _allocator.RefreshSurface();
                }
                if(this.EffectManager!=null)
                {
                    this.EffectManager.Dispose();
                    this.EffectManager=null;
                }
            }, ActionType.RefreshVideo);
        }

        /// <summary>
        /// Describes a Volume property transition. Coming in runs from the current volume up to
        /// ActualVolume with 0 as the floor; going out swaps the ends, so the maximum is 0 and the
        /// minimum is ActualVolume.
        /// </summary>
        public RVElementPropertyTransition SetPropertyTransitionData(bool isComingIn, double duration)
        {
            var data = new RVElementPropertyTransition(this,"Volume");
            data.PropertyData = new RVEffectPropertyType()
            {
                MaxValue = ActualVolume,
                Value = Volume,
                MinValue = 0,
            };
            if (!isComingIn)
            {
                data.PropertyData.MaxValue = 0;
                data.PropertyData.MinValue = ActualVolume;
            }
            data.Duration = duration;
            return data;

        }

        /// <summary>
        /// An element-backed video is rebuilt by the factory, which re-reads its settings in
        /// Initialize. Otherwise the clone copies size, loop, scaling, volume, flips, position and
        /// effects. It then starts playing at the position saved on device loss and reattaches the
        /// background frame handler. Its ActualVolume is set from the current Volume, so the
        /// clone's maximum becomes the present level.
        /// </summary>
        internal override REDisplayElement CloneForNewDevice()
        {
            REVideoElement video=null;
            if (ParentProElement != null)
            {
                video = (REVideoElement)REEntityCreator.CreateREElement(ParentRenderer, ParentProElement);
            }
            else
            {
                video = _parentMediaCue != null
                    ? new REVideoElement(_parentRVRenderer, _parentMediaCue, IsBackground)
                    : new REVideoElement(_parentRVRenderer, FilePath, IsBackground);
                video.Size = Size;
                video.Loop = this.Loop;
                video.SizeMode = SizeMode;
                video.PlaybackBehavior = PlaybackBehavior;
                video.ActualVolume = Volume;
                video.Volume = Volume;
                video.FlipHorizontally = FlipHorizontally;
                video.FlipVertically = FlipVertically;
                video.ScreenPosition = ScreenPosition;
                //Only if its is there.
                if (MediaEffectCollection != null)
                {
                    video.MediaEffectCollection = this.MediaEffectCollection.Clone();
                }
                video.Play();
                video.CurrentPosition = deviceLostPosition;
                if (TargerLayer == LayerType.Background)
                {
                    video.FrameChanged += new Action<MediaInfo>(_parentRVRenderer.RVDXRenderer_VideoFrameChanged);
                }
            }
            return video;
        }
        
        #endregion
    }
}
