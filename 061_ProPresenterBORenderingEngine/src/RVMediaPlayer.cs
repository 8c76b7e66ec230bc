/*
 * Controls the cue inspector's media preview through the shared RVSSRenderEngine and the
 * SSFunctions calls. The constructor opens the inspector on the given window and starts a 100 ms
 * Windows Forms timer. DisplayElement stores a cue and TriggerMedia loads it. The transport
 * methods (Play, Pause, Forward, Rewind, seeking and Position) act only after the engine reports a
 * Video cue. Each timer tick builds a MediaInfo and raises ElapsedTimeUpdated.
 */
namespace ProPresenter.BO.RenderingEngine
{
    using ProPresenter.BO.Common;
    using ProPresenter.BO.RenderingEngine.Entities;
    using ProPresenter.BO.RenderingEngine.Entities.Enum;
    using ProPresenter.BO.RenderingEngine.Entities.Interface;
        using ProPresenter.BO.RenderingEngine.Renderer;
    using ProPresenter.BO.RenderingEngine.Renderer.Enum;
    using ProPresenter.BO.RenderingEngine.Transition;
    using ProPresenter.Model.SSAPI;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class RVMediaPlayer : INotifyPropertyChanged, IDisposable
    {
        #region Events

        /// <summary>
        /// Raised about every 100 ms from the timer tick, on the UI thread, because the timer is a
        /// Windows Forms timer.
        /// </summary>
        public event Action<MediaInfo> ElapsedTimeUpdated;

        #endregion

        #region Fields

        private RVAudioDeviceInfo _selectedAudioOutputDevice;
        private RVSSRenderEngine _ssRenderEngine = null;
        /// <summary>
        /// The cue last passed to DisplayElement. TriggerMedia, Play and the seek methods read it.
        /// </summary>
        private RVMediaCue _displayingMedia;
        private Timer _timer;
        /// <summary>
        /// Reported as Stopped when true and Running when false in each tick's MediaInfo.
        /// </summary>
        private bool _isVideoPaused;
        /// <summary>
        /// Set only by TriggerMedia. Every transport call checks it, so they all do nothing until a
        /// video cue has loaded.
        /// </summary>
        private bool _hasVideo;
        #endregion // Fields

        #region Constructor

        public RVMediaPlayer(IntPtr hWnd, int width, int height)
        {
             _ssRenderEngine = RVSSRenderEngine.GetInstance();
             _ssRenderEngine.StartCueInspector(hWnd, width, height);
             _hasVideo = false;
             _isVideoPaused = false;
             _timer = new Timer();
             _timer.Interval = 100;
             _timer.Tick += _timer_Tick;
             _timer.Start();
        }

        #endregion

        #region Properties

        public RVAudioDeviceInfo SelectedAudioOutputDevice
        {
            get
            {
                return _selectedAudioOutputDevice;
            }
            set
            {
                _selectedAudioOutputDevice = value;
            }
        }

        #endregion // Properties

        #region Methods
        public void DisplayElement(RVDisplayElement playingElement)
        {
           
        }

        /// <summary>
        /// Passes the tick's MediaInfo on to ElapsedTimeUpdated subscribers, if there are any.
        /// </summary>
        private void RVMediaPlayer_FrameChanged(MediaInfo obj)
        {
            if (ElapsedTimeUpdated != null)
            {
                ElapsedTimeUpdated(obj);
            }
        }

        public void DisplayElement(RVMediaCue mediaCue)
        {
            _displayingMedia = mediaCue;
            TriggerMedia();
        }
       public void TriggerMedia()
        {
            if(_displayingMedia == null)
            {
                return;
            }
            // _hasVideo is cleared before the type check, so a cue that is not video, or fails to
            // trigger, turns off the controls left over from an earlier video.
            bool isMedia = _ssRenderEngine.TriggerCIMedia(_displayingMedia);
            _hasVideo = false;
            if (isMedia && _displayingMedia.MediaType == RVDisplayElementType.Video)
            {
                _hasVideo = true;
                // A newly triggered video counts as paused until Play is called.
                _isVideoPaused = true;
                // A FieldMode of 0 is replaced with the mode the engine reports, and that value is
                // written back to the cue.
                if (_displayingMedia.FieldMode == 0)
                {
                    _displayingMedia.FieldMode = _ssRenderEngine.GetFieldModeCI();
                }
            }

        }
        public void Play()
        {
            if (_hasVideo)
            {
                _ssRenderEngine.PlayBackgroundCI();
                if(_displayingMedia != null)
                {
                    // Each Play applies the cue's Rate again, overriding any rate set earlier
                    // through SetRate.
                    _ssRenderEngine.SetCIPlayRate((float) _displayingMedia.Rate);
                }
                _isVideoPaused = false;
            }
        }
        public void Pause()
        {
            if (_hasVideo)
            {
                _ssRenderEngine.PauseBackgroundCI();
                _isVideoPaused = true;
            }
        }
        public void Stop()
        {
            // Stop only pauses, so the position stays where it is.
            Pause();
        }
        public void Forward()
        {
            if (_hasVideo)
            {
                _ssRenderEngine.StepForwardBackgroundCI();
            }
            
        }
        public void Rewind()
        {
            if (_hasVideo)
            {
                _ssRenderEngine.StepBackwardBackgroundCI();
            }
        }

        public void MoveToEnd()
        {
            if (_hasVideo && _displayingMedia != null) 
            {
                // OutTime is used only when it lies between 0 and the clip duration. For example,
                // 30 s in a 60 s clip seeks to 30 s, while 90 s falls back to the engine's
                // go-to-end.
                double seekValue = _displayingMedia.OutTime.TotalSeconds;
                //We are checking the SS position not cue end time, because of problems with SS frames

                if (seekValue >= 0 && seekValue <= SSFunctions.GetBackgroundDurationCI())
                {
                    SSFunctions.SetBackgroundPosCI(seekValue);
                }
                else
                {
                    _ssRenderEngine.GotoEndBackgroundCI();
                }
            }
        }
        public void MoveToStart()
        {
            if (_hasVideo && _displayingMedia != null)
            {
                // Same rule as MoveToEnd, applied to InTime, with the engine's go-to-start as the
                // fallback.
                double seekValue = _displayingMedia.InTime.TotalSeconds;

                if(seekValue >= 0 && seekValue <= SSFunctions.GetBackgroundDurationCI())
                {
                    SSFunctions.SetBackgroundPosCI(seekValue);
                }
                else
                {
                    _ssRenderEngine.GotoStartBackgroundCI();
                }
            }
        }

        public void Close ()
        {
            // The timer keeps ticking after this until Dispose is called.
            _ssRenderEngine.StopCueInspector();
        }
        public void SetVolume(double volume)
        {
        }
        public void SetRate(double playingRate)
        {
            // Sets the engine rate without changing the cue's Rate, which the next Play applies
            // again.
            _ssRenderEngine.SetCIPlayRate((float) playingRate);
        }
        public void SetFlip(bool flipHorizontal, bool flipVertical)
        {
            _ssRenderEngine.SetCIFlip(flipHorizontal, flipVertical);
        }

        public TimeSpan Position
        {
            get
            {
                // Without a loaded video the getter returns zero and the setter does nothing.
                if (_hasVideo)
                {
                    double timeSpan = SSFunctions.GetBackgroundPosCI();
                    return TimeSpan.FromSeconds(timeSpan);
                }
                return TimeSpan.Zero;
            }
            set
            {
                if(_hasVideo)
                {
                    SSFunctions.SetBackgroundPosCI(value.TotalSeconds);
                }
            }
        }
        public void SetScaleBehavior(RVScaleBehavior scaleType)
        {
            _ssRenderEngine.SetScaleModeCI(scaleType);
        }
        public void SetScreenPosition(VallaVelPosition ScreenPosition)
        {
            _ssRenderEngine.SetPlacementCI(ScreenPosition);
        }
        public void RefreshEffects(RVMediaCue cue)
        {}

        #endregion // Methods

        #region Handlers

        private void _timer_Tick(object sender, EventArgs e)
        {
            MediaInfo info = new MediaInfo();
            if(_hasVideo)
            {
                info.CurrentState = _isVideoPaused ? VideoState.Stopped : VideoState.Running;
                info.CurrentPosition = TimeSpan.FromSeconds(SSFunctions.GetBackgroundPosCI());
                info.Duration = TimeSpan.FromSeconds(SSFunctions.GetBackgroundDurationCI());
            }
            else
            {
                //Sometimes after closing the last slide is stuck until the Cue Inspector has been re-opened
                //To solve this issue I am updating the timeline status to Uninitialize
                info.CurrentState = VideoState.UnInitialize;
                // With no video, each tick reports UnInitialize with zero position and duration.
                info.CurrentPosition = new TimeSpan(0);
                info.Duration = new TimeSpan(0);
            }
            RVMediaPlayer_FrameChanged(info);
        }

        #endregion Handlers

        #region INotify members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name only when handlers are attached.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                PropertyChangedEventArgs args = new PropertyChangedEventArgs(propertyName);
                this.PropertyChanged(this, args);
            }

        }

        #endregion //INotify members

        #region IDisposable members

        public void Dispose()
        {
            // Pauses any loaded video before the timer is released. The timer field is set to
            // null, so a second Dispose skips it.
            this.Stop();
            if (_timer != null)
            {
                _timer.Stop();
                _timer.Dispose();
                _timer = null;
            }

        }

        #endregion // IDisposable members
    }
}
