/*
 * Plays one audio file through a DirectShow filter graph as a renderer display element that draws
 * nothing. Initialize builds the graph from the file path, applies the volume, reads the duration
 * and routes graph events through the renderer's message window to WndProcHook. Play, Pause, Stop
 * and the seek methods drive the graph and keep _mediaInfo's state and position in step with it. A
 * 50 ms timer refreshes the position while an audio track runs, and Updated and Completed reach
 * listeners only for audio tracks that are not transitioning out. Stop clears the media info, so
 * the next Play rebuilds the graph from scratch.
 */
using Microsoft.DirectX.Direct3D;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ProPresenter.Common;
using DirectShowLib;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Transition;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Renderer.Interface;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;
using ProPresenter.BO.RenderingEngine.Renderer.PowerPointRenderer.RVPowerPointAppRenderer;
namespace ProPresenter.BO.RenderingEngine.Renderer.Entities
{
    internal partial class REAudioElement : REDisplayElement
    {
        #region Data Members

        #region Private Data Members

        /// <summary>
        /// Private window message id, WM_USER (0x0400) plus 13, given to SetNotifyWindow;
        /// WndProcHook also compares lParam with this object's IUnknown, so elements sharing the
        /// window only handle their own graph events.
        /// </summary>
        private const int WM_GRAPH_NOTIFY = 0x0400 + 13;
        #endregion

        #region Protected Data Members
        protected RVBackgroundWorker _bgworker = new RVBackgroundWorker();
        private string _filePath = string.Empty;        
        /// <summary>
        /// Holds state, position, duration and end time, and is the object handed to Updated and
        /// Completed listeners; its CurrentState gates nearly every method here.
        /// </summary>
        private MediaInfo _mediaInfo = new MediaInfo();

        //Directshow elements
        private IFilterGraph _filterGraph;
        /// <summary>
        /// These interfaces are casts of the same filter graph object; they are null until
        /// Initialize succeeds and again after CloseGraph.
        /// </summary>
        private IMediaControl _mediaControl;
        private IMediaSeeking _mediaSeeking;
        private IBasicAudio _basicAudio;
        private IMediaEventEx _mediaEventEx;

        /// <summary>
        /// User level from 0 to 100, combined with the renderer's master volume in SetVolume.
        /// </summary>
        private float _volume;
        /// <summary>
        /// Keeps repeated Initialize calls (Play after Stop, Reinitialize) from adding WndProcHook
        /// to the message window more than once.
        /// </summary>
        private bool _hookAdded;
        private System.Windows.Forms.Timer updateTimer;

        #endregion
        #endregion

        #region Events

        public event Action<MediaInfo> Updated;
        public event Action<MediaInfo> Completed;

        #endregion
        #region Properties

        /// <summary>
        /// Length in DirectShow's 100 ns reference-time units, the same unit as TimeSpan ticks,
        /// which is why TimeSpan.FromTicks converts it directly.
        /// </summary>
        public long Duration { get; private set; }
        public bool Loop { get; set; }
        /// <summary>
        /// Reads 0 when no graph exists. Setting seeks absolutely with the stop position at
        /// Duration; when the element is not running, it also writes the position into _mediaInfo
        /// and notifies, because the update timer only does this while playing.
        /// </summary>
        public long CurrentPosition 
        {
            get
            {
                long pos = 0;
                if (_mediaSeeking != null)
                {
                    _mediaSeeking.GetCurrentPosition(out pos);
                }
                return pos;
            }
            set
            {
                if (_mediaSeeking != null)
                {
                    _mediaSeeking.SetPositions(value,AMSeekingSeekingFlags.AbsolutePositioning,Duration,AMSeekingSeekingFlags.AbsolutePositioning);
                }
                if (_mediaInfo != null && _mediaInfo.CurrentState != VideoState.Running)
                {
                    _mediaInfo.CurrentPosition = TimeSpan.FromTicks(value);
                    NotifyUpdate();
                }
            }
        }
        public float Volume { 
            get
            {
                return _volume;
            }
            set
            {
                // Values outside 0–100 are ignored and leave the previous level; for example 150
                // changes nothing.
                if (value >= 0.0f && value <= 100.0f)
                {
                    _volume = value;
                    SetVolume();
                }
            }
        }
        public AudioType AudioType { get; set; }
        public long InTime { get; set; }
        public long OutTime { get; set; }
        public RVMediaCue MediaCue { get; set; }

        #endregion
        #region Constructor/Initialize
        /// <summary>
        /// Built from an RVAudio element; Loop keeps its default of false.
        /// </summary>
        public REAudioElement(IRVRenderer renderer,RVAudio rvAudio) : base(renderer,rvAudio)
        {
            _mediaInfo.Clear();
            this._filePath = rvAudio.FilePath;
            Type = RVDisplayElementType.Audio;
            Initialize();
        }

        /// <summary>
        /// File-only element with no parent element; it loops by default, and CloneForNewDevice
        /// uses this path when ParentProElement is null.
        /// </summary>
        public REAudioElement(IRVRenderer renderer, string fileName) : base(renderer, null)
        {
            _mediaInfo.Clear();
            this.Loop = true;
            this._filePath = fileName;
            Type = RVDisplayElementType.Audio;
            Initialize();
        }

        /// <summary>
        /// Skips all work while the state is UnInitialize; a failure anywhere sets that state, so
        /// the graph is only rebuilt once Play first resets the state to Stopped.
        /// </summary>
        protected override void Initialize()
        {
            if (_mediaInfo.CurrentState != VideoState.UnInitialize)
            {
                try
                {                    
                    _filterGraph = (IFilterGraph)new FilterGraph();
                    _mediaControl = _filterGraph as IMediaControl;
                    _mediaSeeking = _filterGraph as IMediaSeeking;
                    _mediaEventEx = _filterGraph as IMediaEventEx;
                    _basicAudio = _filterGraph as IBasicAudio;
                    
                    int hr;
                    try
                    {
                        // RenderFile lets DirectShow pick the filters and build the whole path to
                        // an output device by itself.
                        hr = (_filterGraph as IGraphBuilder).RenderFile(_filePath, null);
                        DsError.ThrowExceptionForHR(hr);
                    }
                    catch
                    {
                        // Render failure -- try to use the audio renderer directly
                        IFileSourceFilter f = FindAudioFilter();
                        // Fallback path: the filter from FindAudioFilter is loaded with the file,
                        // added under the name "WM ASF Reader", and its first output pin is
                        // rendered; if this fails too, the exception reaches the outer catch.
                        f.Load(_filePath, null);
                        _filterGraph.AddFilter(f as IBaseFilter,"WM ASF Reader");
                        IPin p = DsFindPin.ByDirection((f as IBaseFilter), PinDirection.Output, 0);
          
                        hr = (_filterGraph as IGraphBuilder).Render(p);
                        DsError.ThrowExceptionForHR(hr);

                    }
                    SetVolume();
                    // Graph events are posted to the renderer's message window as WM_GRAPH_NOTIFY,
                    // with this object's IUnknown as lParam for WndProcHook to match.
                    _mediaEventEx.SetNotifyWindow(RVDXRenderer.MessageHandler.Handle, WM_GRAPH_NOTIFY, Marshal.GetIUnknownForObject(this));
                    if (!_hookAdded)
                    {
                        RVDXRenderer.MessageHandler.AddHook((MessageHandlerWindow.WndProcHookDelegate)WndProcHook);
                        _hookAdded = true;
                    }
                    // Duration comes back in 100 ns units; EndTime is set to the full length.
                    long dur;
                    _mediaSeeking.GetDuration(out dur);
                    Duration = dur;
                    TimeSpan durTimeSpan = TimeSpan.FromTicks(dur);
                    _mediaInfo.Duration = durTimeSpan;
                    _mediaInfo.EndTime = durTimeSpan;

                    // The old timer is disposed so a rebuilt graph never leaves an earlier timer
                    // ticking.
                    if (updateTimer != null)
                    {
                        updateTimer.Dispose();
                    }
                    updateTimer = new System.Windows.Forms.Timer();
                    updateTimer.Tick += updateTimer_Tick;
                    updateTimer.Interval = 50;
                    // Remove-then-add keeps exactly one subscription however many times Initialize
                    // runs; the master volume handler below follows the same rule.
                    _bgworker.DoWork -= new DoWorkEventHandler(_bgworker_DoWork);
                    _bgworker.DoWork += new DoWorkEventHandler(_bgworker_DoWork);
                    var dxrenderer = ParentRenderer as RVDXRenderer;
                    if (dxrenderer != null)
                    {
                        dxrenderer.MasterVolumeChanged -= renderer_MasterVolumeChanged;
                        dxrenderer.MasterVolumeChanged += renderer_MasterVolumeChanged;
                    }
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(e.ToString());
                    _mediaInfo.CurrentState = VideoState.UnInitialize;
                }
            }
        }

        /// <summary>
        /// Dispose releases the graph and drops the master volume subscription, then Initialize
        /// builds both again; nothing is rebuilt if the state is UnInitialize.
        /// </summary>
        protected override void Reinitialize()
        {
            Dispose();
            Initialize();
        }

        void renderer_MasterVolumeChanged()
        {
            SetVolume();
        }

        /// <summary>
        /// Runs every 50 ms while an audio track plays, pushing the graph's current position to
        /// listeners.
        /// </summary>
        private void updateTimer_Tick(object sender, EventArgs e)
        {
            _mediaInfo.CurrentPosition = TimeSpan.FromTicks(CurrentPosition);
            NotifyUpdate();
        }
        void _bgworker_DoWork(object sender, DoWorkEventArgs e)
        {
        }

       
        #endregion

        #region Private methods
        /// <summary>
        /// Stops playback first so the graph is not running when its interfaces are released; each
        /// reference is nulled so later calls see null and skip their work.
        /// </summary>
        private void CloseGraph()
        {
            Stop();

            if (_mediaSeeking != null)
            {
                Marshal.ReleaseComObject(_mediaSeeking);
                _mediaSeeking = null;
            }

            if (_mediaControl != null)
            {
                Marshal.ReleaseComObject(_mediaControl);
                _mediaControl = null;
            }

            if (_filterGraph != null)
            {
                Marshal.ReleaseComObject(_filterGraph);
                _filterGraph = null;
            }
            if (_basicAudio != null)
            {
                Marshal.ReleaseComObject(_basicAudio);
                _basicAudio = null;
            }
        }
        /// <summary>
        /// Maps the linear 0–100 level onto IBasicAudio's range of -10000 (silence) to 0 (full) in
        /// hundredths of a decibel, on a log curve. The effective level is user × master / 100.
        /// Example: user 50 and master 100 give 50, log10(5000) = 3.699, /4 × 10000 − 10000 ≈ −753,
        /// stored as −752 after truncation. User 1 gives log10(100) = 2, so the result is −5000.
        /// Any exception is swallowed.
        /// </summary>
        private void SetVolume()
        {
            try
            {
                if (_basicAudio != null)
                {
                    double userVol = 100.0;
                    if (Volume <= 100.0)
                    {
                        userVol = Volume;
                    }
                    double exactVol = ((userVol) * (ParentRenderer.MasterVolume)/100);
                    // A level of zero or less becomes full silence, which also keeps zero out of
                    // the logarithm.
                    if(exactVol <= 0)
                    {
                        exactVol = -10000;
                    }
                    else if(exactVol >= 100)
                    {
                        exactVol = 0;
                    }
                    else
                    {
                        exactVol = Math.Log10(exactVol * 100) / 4 * 10000 - 10000;
                    }
                    _basicAudio.put_Volume((int)exactVol);
                }
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Acts only on WM_GRAPH_NOTIFY carrying this element's IUnknown. It drains the graph's
        /// event queue with a zero timeout until GetEvent returns non-zero, then returns
        /// IntPtr.Zero and leaves handled unchanged.
        /// </summary>
        private IntPtr WndProcHook(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == WM_GRAPH_NOTIFY && lParam == Marshal.GetIUnknownForObject(this))
            {
                try
                {
                    IntPtr p1, p2;
                    DirectShowLib.EventCode ev;
                    // While there are Events on the queue
                    while (_mediaEventEx.GetEvent(out ev, out p1, out p2, 0) == 0)
                    {
                        // Event parameters are freed before dispatch; OnMediaEvent reads only the
                        // event code.
                        _mediaEventEx.FreeEventParams(ev, p1, p2);
                        EventCode tmpCode = ev;
                        IntPtr tmpLParam = p1;
                        IntPtr tmpLParam2 = p2;
                        this.OnMediaEvent(tmpCode, tmpLParam, tmpLParam2);
                    }
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Warning("Unable to initialize audio element:" + e.ToString());
                }
            }
            return IntPtr.Zero;
        }
        /// <summary>
        /// Only the completion event is acted on. The state becomes Complete and listeners are
        /// told, then the element restarts if Loop is set, or else stops. Stop still acts because
        /// Complete is not Stopped, and it clears the position. Completed fires last.
        /// </summary>
        private void OnMediaEvent(DirectShowLib.EventCode eventCode, IntPtr lparam1, IntPtr lParam2)
        {
            switch (eventCode)
            {
                case EventCode.Complete:
                    _mediaInfo.CurrentState = VideoState.Complete;
                    this.NotifyUpdate();
                    if (this.Loop)
                    {
                        Restart();
                    }
                    else
                    {
                        Stop();
                    }
                    NotifyCompleted();
                    break;
            }
        }

        /// <summary>
        /// Seeks to 0 while the state is still Complete, so the CurrentPosition setter also reports
        /// position 0 before the state turns to Running.
        /// </summary>
        private void Restart()
        {
            if (_mediaControl != null)
            {
                CurrentPosition = 0;
                _mediaInfo.CurrentState = VideoState.Running;
                _mediaControl.Run();
            }
        }

        private void NotifyUpdate()
        {
            // Updates go only to audio tracks and are suppressed while the element transitions
            // out; NotifyCompleted uses the same test.
            if (this.AudioType == AudioType.AudioTrack && Updated != null && TransitionMode != RVTransitionMode.TransitOut)
            {
                Updated(_mediaInfo);
            }
        }

        private void NotifyCompleted()
        {
            if (this.AudioType == AudioType.AudioTrack && Completed != null && TransitionMode != RVTransitionMode.TransitOut)
            {
                Completed(_mediaInfo);
            }
        }
        #endregion

        #region Protected Methods

        protected override void  OnDeviceLost()
        {
            base.OnDeviceLost();
        }
        /// <summary>
        /// Playback resumes after the base reset; Play does nothing if the element is already
        /// running.
        /// </summary>
        protected override void OnDeviceReset()
        {
            base.OnDeviceReset();
            Play();
        }


        /// <summary>
        /// Resumes only a paused element, before base handling.
        /// </summary>
        protected override void OnDeviceRecreated(Device newDevice)
        {
            if (_mediaInfo.CurrentState == VideoState.Paused)
            {
                Play();
            }
            base.OnDeviceRecreated(newDevice);
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// From UnInitialize or Stopped, the graph is rebuilt, because Stop cleared the media info,
        /// and playback starts at InTime. The state is set to Stopped first so Initialize's guard
        /// passes and CloseGraph's Stop skips its work. From Paused or Complete, the graph simply
        /// runs again. The update timer is started only for audio tracks.
        /// </summary>
        public void Play()
        {
            if (_mediaInfo.CurrentState != VideoState.Running)
            {
                if (_mediaInfo.CurrentState == VideoState.UnInitialize || _mediaInfo.CurrentState == VideoState.Stopped)
                {
                    _mediaInfo.CurrentState = VideoState.Stopped;
                    this.CloseGraph();
                    this.Initialize();
                    if (this._mediaInfo.CurrentState == VideoState.UnInitialize)
                    {
                        return;
                    }
                    // Seeks to InTime while the state is not yet Running, so the setter also
                    // reports the position to listeners.
                    CurrentPosition = InTime;
                }
                if (_mediaControl != null && _mediaInfo.CurrentState != VideoState.Running)
                {
                    _mediaInfo.CurrentState = VideoState.Running;
                    _mediaControl.Run();
                    
                    if (AudioType == AudioType.AudioTrack)
                    {
                        updateTimer.Start();
                    }
                    this.NotifyUpdate();
                }
            }
        }
        /// <summary>
        /// Only a running graph can be paused; the update timer stops so the reported position
        /// freezes.
        /// </summary>
        public void Pause()
        {
            if (_mediaControl != null && _mediaInfo.CurrentState == VideoState.Running)
            {
                if (updateTimer != null)
                {
                    updateTimer.Stop();
                }
                this._mediaInfo.CurrentState = VideoState.Paused;
                _mediaControl.Pause();
            }
        }
        /// <summary>
        /// Besides stopping the graph, this zeroes the media info's duration, end time and position
        /// and notifies; the Duration property keeps its value.
        /// </summary>
        public void Stop()
        {
            if (_mediaControl != null && _mediaInfo.CurrentState != VideoState.Stopped)
            {
                if (updateTimer != null)
                {
                    updateTimer.Stop();
                }
                this._mediaInfo.CurrentState = VideoState.Stopped;                
                _mediaControl.Stop();
                _mediaInfo.EndTime = TimeSpan.Zero;
                _mediaInfo.Duration = TimeSpan.Zero;
                _mediaInfo.CurrentPosition = TimeSpan.Zero;
                this.NotifyUpdate();
            }
        }
        /// <summary>
        /// Needs a built graph, since _mediaSeeking is used directly; it sends no notification.
        /// </summary>
        public void MoveToEnd()
        {
            _mediaSeeking.SetPositions(Duration, AMSeekingSeekingFlags.SeekingReturnTime | AMSeekingSeekingFlags.AbsolutePositioning, this.Duration, AMSeekingSeekingFlags.AbsolutePositioning);
        }
        public void MoveToStart()
        {
            _mediaSeeking.SetPositions(0, AMSeekingSeekingFlags.AbsolutePositioning, this.Duration, AMSeekingSeekingFlags.AbsolutePositioning);
            _mediaInfo.CurrentPosition = TimeSpan.Zero;
            NotifyUpdate();
        }
        /// <summary>
        /// Jumps ahead by one thirtieth of the duration: a 3-minute track is 1,800,000,000 ticks,
        /// so the step is 60,000,000 ticks, or 6 seconds. Rewind steps back by the same amount.
        /// </summary>
        public void Forward()
        {            
            long currentPostion = this.CurrentPosition;
            long newPosition = currentPostion + (Duration / 30);
            _mediaSeeking.SetPositions(newPosition, AMSeekingSeekingFlags.SeekingReturnTime | AMSeekingSeekingFlags.AbsolutePositioning, this.Duration, AMSeekingSeekingFlags.AbsolutePositioning);
        }
        public void Rewind()
        {
            long currentPostion = this.CurrentPosition;
            long newPosition = currentPostion - (Duration / 30);
            _mediaSeeking.SetPositions(newPosition, AMSeekingSeekingFlags.SeekingReturnTime | AMSeekingSeekingFlags.AbsolutePositioning, this.Duration, AMSeekingSeekingFlags.AbsolutePositioning);
        }
        #endregion

        #region Override

        /// <summary>
        /// The master volume subscription is dropped before the graph is released, so a volume
        /// change can no longer reach this element.
        /// </summary>
        internal override void Dispose()
        {
            var dxrenderer = ParentRenderer as RVDXRenderer;
            if (dxrenderer != null)
            {
                dxrenderer.MasterVolumeChanged -= renderer_MasterVolumeChanged;
            }
            this.CloseGraph();
            base.Dispose();
        }
        
        /// <summary>
        /// Play End event So draw is not implemented
        /// </summary>
        internal override void Draw()
        {

        }
        #endregion

        #region Creator

        /// <summary>
        /// With a parent element, the clone is rebuilt from it through REEntityCreator. Otherwise a
        /// new file element copies loop, volume, cue, InTime and type, and starts playing. Its
        /// Updated handler is set to the cue's Updated delegate rather than copied from this
        /// element.
        /// </summary>
        internal override REDisplayElement CloneForNewDevice()
        {
            REAudioElement retAudio = null;
            if (ParentProElement != null)
            {
                retAudio = (REAudioElement)REEntityCreator.CreateREElement(this.ParentRenderer, ParentProElement);
            }
            else
            {
                retAudio = new REAudioElement(ParentRenderer, _filePath);
                retAudio.Loop = this.Loop;
                retAudio.Volume = this.Volume;
                if (MediaCue != null)
                {
                    retAudio.MediaCue = MediaCue;
                    retAudio.Updated = MediaCue.Updated;
                }
                retAudio.Volume = this.Volume;
                retAudio.InTime = this.InTime;
                retAudio.AudioType = this.AudioType;
                retAudio.Play();
            }
            return retAudio;
        }
        #endregion

        #region Transition Property Propagation

        /// <summary>
        /// Builds a transition on the Volume property. Coming in, it runs from 0 to 100 starting at
        /// the current volume; going out, the bounds are swapped to 0 and 100. The duration comes
        /// from TransitionManager for TargerLayer.
        /// </summary>
        public RVElementPropertyTransition SetPropertyTransitionData(bool isComingIn, double duration)
        {

            RVElementPropertyTransition rvPropertyAnimation = new RVElementPropertyTransition(this, "Volume");
            rvPropertyAnimation.PropertyData = new RVEffectPropertyType() { MaxValue = 100, Value = this.Volume, MinValue = 0 };

            if (!isComingIn)
            {
                rvPropertyAnimation.PropertyData.MaxValue = 0;
                rvPropertyAnimation.PropertyData.MinValue = 100;
            }

            rvPropertyAnimation.Duration = TransitionManager.GetDuration(TargerLayer);
            return rvPropertyAnimation;
        }
        #endregion


        #region Public MEthods
        /// <summary>
        /// Passes the rate to IMediaSeeking.SetRate, where 1.0 is normal speed; it does nothing
        /// when no graph exists.
        /// </summary>
        public void SetRate(double _rate)
        {
            if (_mediaSeeking != null)
            {
                if (_rate == 0)
                {
                    //One can't just set the rate to 0, since this will make the whole stack of RETimer objects divide by 0 
                    //when the next render pass happens and it will throw an exception and hang the presentation.
                    _rate = 0.01; 
                }
                _mediaSeeking.SetRate(_rate);
            }
        }
        #endregion
    }
}
