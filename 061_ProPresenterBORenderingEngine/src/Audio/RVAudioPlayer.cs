/*
 * Wraps one native audio player handle with playback control, a cue-driven play rate and a fade
 * envelope that is multiplied with the manager's master level. Two System.Timers timers tick every
 * 100 ms. The update timer dispatches UpdateStatus, which reports position and levels through
 * Updated and raises AudioPlayerNextTrigger or Completed near or after the end. The fade timer
 * advances the fade factor until it raises FadeFinished. Every native call is made under _lock,
 * and Dispose destroys the handle and zeroes it so the guarded methods skip native calls
 * afterwards.
 */
using System;
using System.ComponentModel;
using System.Windows.Threading;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;
using ProPresenter.Model.SSAPI;
using ProPresenter.BO.Common;
using System.IO;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Renderer;
using System.Timers;


namespace ProPresenter.BO.RenderingEngine.Audio
{
    public class RVAudioPlayer : IDisposable
    {
        private object _lock = new object();

        /// <summary>
        /// Zero means no native player exists, either before creation or after Dispose;
        /// ValidAudioPlayer tests exactly this.
        /// </summary>
        private IntPtr _audioPlayer = IntPtr.Zero;
        private System.Timers.Timer _fadeTimer, _updateTimer;
        /// <summary>
        /// Fade envelope from 0 to 1 and the first factor in the volume product. Initialize sets it
        /// to 0, and only UpdateFadeFactor changes it after that.
        /// </summary>
        private double _fadeVolumeFactor;
        
        private RVAudioManager AudioManager { get; set; }
        /// <summary>
        /// Cached so SetPlayRate calls the native player only when the clamped rate changes.
        /// </summary>
        private float _rate = 1.0f;
        private bool _isPlaying;
        /// <summary>
        /// Set when the update timer queues a dispatched UpdateStatus and cleared at the end of
        /// that update. Ticks arriving meanwhile are dropped, so at most one queued update is
        /// outstanding.
        /// </summary>
        private bool _statusUpdatePending;

        /// <summary>
        /// Time of the last open or play. While the duration still reads 0, UpdateStatus waits 250
        /// ms after this time before running its end-of-track checks.
        /// </summary>
        private DateTime _lastPlayTime = DateTime.Now;
        /// <summary>
        /// Mirrors the native playback behaviour so SetLoop calls through only on a change.
        /// </summary>
        private bool _loop;
        bool _nextTriggered;

        /// <summary>
        /// Is true when the file has finished playing
        /// Player will stay around until its removed or used again
        /// </summary>
        bool _notifyFinished;

        /// <summary>
        /// Is true when the file has finished playing and the completed event has been called
        /// Prevents calling the completed event repeatedly while the player is still deactivating
        /// </summary>
        bool _calledCompleted;

        #region Properties

        public IntPtr InternalAudioPlayer
        {
            get
            {
                return _audioPlayer;
            }
        }

        public AudioPlayerNextTrigger AudioPlayerNextTrigger { get; set; }
        public AudioPlayerFadeFinished FadeFinished { get; set; }
        public AudioPlayerUpdated Updated { get; set; }
        public AudioPlayerCompleted Completed { get; set; }

        /// <summary>
        /// Stays at FadeIn or FadeOut after a fade completes; only Initialize sets None. The
        /// manager relies on this to skip players that are already fading out.
        /// </summary>
        public AudioFadeState FadeState { get; private set; }

        /// <summary>
        /// Seconds on the manager's GetTimeReference clock when the current fade began.
        /// </summary>
        private double FadeStart { get; set; }
        private double FadeEnd
        {
            get
            {
                return FadeStart + FadeDuration;
            }
        }

        private double FadeDuration { get; set; }

        /// <summary>
        /// Per-player gain, fixed at 1.0 by Initialize.
        /// </summary>
        private double Volume { get; set; }

        public RVMediaCue MediaCue { get; private set; }

        #endregion

        #region Accessors

        public bool IsPlaying
        {
            get
            {
                return _isPlaying;
            }
        }

        #endregion

        public RVAudioPlayer(RVMediaCue mediaCue)
        {
            // The manager is fetched first because Initialize calls UpdateVolume, which reads its
            // master volume.
            AudioManager = RVAudioManager.GetInstance();
            
            // Initialize creates the native handle that SetPlayRate and Open below need. The cue
            // must be non-null, since its event and properties are used directly.
            Initialize();

            MediaCue = mediaCue;
            MediaCue.PropertyChanged += MediaCue_PropertyChanged;

            // Cue rate is a percentage, so 100 becomes a play rate of 1.0.
            SetPlayRate((float)(mediaCue.Rate / 100));

            // Open also seeks to the cue's in-point. If it returns false, the player still exists
            // with its timers running but has no file loaded.
            Open(mediaCue);
        }

        private void MediaCue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Only a Rate change is applied to a live player; other cue properties are read
                // only at construction.
                case "Rate":
                    SetPlayRate((float)(MediaCue.Rate / 100));
                    break;
            }
        }

        private void Initialize()
        {
            lock (_lock)
            {
                _audioPlayer = SSFunctions.AudioPlayerCreate();
                _lastPlayTime = DateTime.Now;
                Volume = 1.0;
                FadeState = AudioFadeState.None;
                FadeStart = 0;
                FadeDuration = 0;
                _fadeVolumeFactor = 0;
                // With the fade factor just reset to 0, this sets the native volume to 0 until a
                // fade raises it.
                UpdateVolume();

                _updateTimer = new System.Timers.Timer();
                _updateTimer.Elapsed += _updateTimer_Elapsed;
                // Elapsed is raised on a thread-pool thread, so the handler only queues
                // UpdateStatus through the dispatch helper.
                _updateTimer.Interval = 100;
                _updateTimer.Start();
            }
        }

        void _updateTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (_statusUpdatePending)
            {
                return;
            }

            _statusUpdatePending = true;

            RVBOHelper.DispatchIfRequiredAsync(delegate
            {
                UpdateStatus();
            });           
        }

        private double ConstrainAudioLevel(double audioLevel)
        {
            return Math.Min(1, Math.Max(0, audioLevel));
        }

        private void UpdateStatus()
        {
            lock (_lock)
            {
                double curTime = GetCurrentTime();
                double duration = GetDuration();

                if (Updated != null)
                {
                    MediaInfo mediaInfo = new MediaInfo();
                    // The reported state follows the _isPlaying flag set by Play and Pause, not
                    // whether the native player has reached the end.
                    mediaInfo.CurrentState = _isPlaying ? VideoState.Running : VideoState.Paused;
                    mediaInfo.CurrentPosition = TimeSpan.FromSeconds(curTime);
                    mediaInfo.Duration = TimeSpan.FromSeconds(duration);

                    var audioLevels = new double[2];
                    var peakLevels = new double[2];

                    // Levels are reported as zero while paused instead of being read from the
                    // native player.
                    if (!_isPlaying)
                    {
                        audioLevels[0] = 0;
                        audioLevels[1] = 0;

                        peakLevels[0] = 0;
                        peakLevels[1] = 0;
                    }
                    else
                    {
                        //  ldb = 20 log10(v1/160)
                        //      = 20 log10(v1) - 20 log10(160)
                        //  v = 10^(ldb/20+20log10(160)/20)

                        //  s = v1 - s1.       
                        //  s1 = (-160, -155, -150 ... 0, 5)

                        //  v1 = s / 160 + 1
                        //  ldb = 20 log10(s / 160 + 1)
                        //  v = 10^(ldb/20+20log10(160)/20)

                        audioLevels[0] = ConstrainAudioLevel((SSFunctions.AudioPlayerAvgPower(_audioPlayer, 0) + 160) / 160);
                        // Each raw power maps through (p + 160) / 160 and is then clamped. For
                        // example, -40 gives 0.75, and anything at or below -160 gives 0.
                        audioLevels[1] = ConstrainAudioLevel((SSFunctions.AudioPlayerAvgPower(_audioPlayer, 1) + 160) / 160); 
                        peakLevels[0] = ConstrainAudioLevel((SSFunctions.AudioPlayerPeakPower(_audioPlayer, 0) + 160) / 160);
                        peakLevels[1] = ConstrainAudioLevel((SSFunctions.AudioPlayerPeakPower(_audioPlayer, 1) + 160) / 160);
                    }
                    Updated(this, mediaInfo, audioLevels, peakLevels);
                }
                // Duration reads 0 until the file is ready, and the 250 ms grace keeps the
                // end-of-track tests from running against it right after an open or play. If the
                // duration is still 0 after the grace period, the Next test below compares against
                // a negative threshold and fires.
                if (duration > 0 || _lastPlayTime.AddMilliseconds(250) <= DateTime.Now)
                {
                    // The two branches are exclusive, and a Loop cue takes neither of them.
                    if (MediaCue != null && MediaCue.Mode == RVMediaPlayMode.Next && !_nextTriggered)
                    {
                        // Fade out at the  @transition seconds
                        if (GetCurrentTime() >= (GetDuration() - (TransitionManager.AudioTransitionData?.Duration ?? 0) - 0.5))
                        {
                            // Fires once per player, at duration − transition − 0.5 s. For
                            // example, a 180 s track with a 2 s transition fires at 177.5 s.
                            // _nextTriggered is reset only by a seek back.
                            AudioPlayerNextTrigger?.Invoke(this);
                            _nextTriggered = true;
                        }
                    }
                    else if (MediaCue != null && MediaCue.Mode == RVMediaPlayMode.None && _notifyFinished && !_calledCompleted)
                    {
                        // Completed first needs the manager's NotifyFinished call, which comes
                        // from the native finish callback. Play clears both flags, so a replayed
                        // player can complete again.
                        Completed?.Invoke(this);

                        _calledCompleted = true; // Prevents us from calling the completed event again.
                    }
                }
            }
            _statusUpdatePending = false;
        }

        public bool Open(RVMediaCue mediaCue)
        {
            lock (_lock)
            {
                try
                {
                    if (String.IsNullOrEmpty(mediaCue.MediaPath) ||
                        !File.Exists(mediaCue.MediaPath))
                    {
                        return false;
                    }

                    int result = SSFunctions.AudioPlayerOpen(_audioPlayer, mediaCue.MediaPath);
                    // The timestamp is reset whether or not the open succeeds, so the 250 ms grace
                    // restarts.
                    _lastPlayTime = DateTime.Now;
                    if (result != 0)
                    {
                        return false;
                    }

                    double inTime = mediaCue.InTime.TotalSeconds;
                    // When the in-point is earlier than the current position, Seek also re-arms
                    // the next trigger, and it pushes a status update.
                    Seek(inTime);
                    return true;
                }
                catch
                {
                    // Any exception from the file check or the native calls is reported as false.
                    return false;
                }
            }
        }

        private bool ValidAudioPlayer()
        {
            if (_audioPlayer == IntPtr.Zero)
            {
                return false;
            }
            return true;
        }

        public void Play()
        {
            lock (_lock)
            {
                if (!ValidAudioPlayer())
                {
                    return;
                }
                SSFunctions.AudioPlayerPlay(_audioPlayer);
                // Clearing the finish flags on every Play lets a replayed player raise Completed
                // again. The immediate UpdateStatus reports the new state without waiting for a
                // tick.
                _notifyFinished = false;
                _calledCompleted = false;
                _isPlaying = true;
                _lastPlayTime = DateTime.Now;
                UpdateStatus();
            }
        }

        public void Pause()
        {
            lock (_lock)
            {
                if (!ValidAudioPlayer())
                {
                    return;
                }
                SSFunctions.AudioPlayerPause(_audioPlayer);
                _isPlaying = false;
                UpdateStatus();
            }
        }

        public void Seek(double time)
        {
            lock (_lock)
            {
                if (!ValidAudioPlayer())
                {
                    return;
                }
                // Only a backward seek re-arms the next trigger. For example, after it has fired
                // at 177.5 s, seeking to 10 s lets it fire again, while seeking forward leaves it
                // spent.
                if (time < SSFunctions.AudioPlayerGetCurPos(_audioPlayer))
                {
                    _nextTriggered = false;
                }
                SSFunctions.AudioPlayerSeek(_audioPlayer, time);
                UpdateStatus();
            }
        }

        public void UpdateVolume()
        {
            lock (_lock)
            {
                if (!ValidAudioPlayer())
                {
                    return;
                }
                // The effective level is the product of three factors. For example, a fade factor
                // of 0.25, Volume 1.0 and master 80 give 0.25 × 1.0 × 0.8 = 0.2.
                SSFunctions.AudioPlayerSetVolume( _audioPlayer,
                                                  _fadeVolumeFactor * Volume * (AudioManager.MasterVolume / 100.0));
            }
        }

        public double GetCurrentTime()
        {
            lock (_lock)
            {
                if (!ValidAudioPlayer())
                {
                    return 0;
                }
                return SSFunctions.AudioPlayerGetCurPos(_audioPlayer);
            }
        }

        public double GetDuration()
        {
            lock (_lock)
            {
                if (!ValidAudioPlayer())
                {
                    return 0;
                }
                return SSFunctions.AudioPlayerGetDuration(_audioPlayer);
            }
        }

        /// <summary>
        /// Fixed at two; the power arrays and the native channel indexes 0 and 1 follow this count.
        /// </summary>
        public int GetNumChannels()
        {
            return 2;
        }

        public double[] GetAvgPowers()
        {
            lock (_lock)
            {
                int numChannels = GetNumChannels();
                double[] avgPowers = new double[numChannels];

                // Without a handle the returned array stays all zeros.
                if (ValidAudioPlayer())
                {
                    for (int i = 0; i < numChannels; i++)
                    {
                        avgPowers[i] = SSFunctions.AudioPlayerAvgPower(_audioPlayer, i);
                    }
                }
                return avgPowers;
            }
        }

        public double[] GetPeakPowers()
        {
            lock (_lock)
            {
                int numChannels = GetNumChannels();
                double[] peakPowers = new double[numChannels];

                if (ValidAudioPlayer())
                {
                    for (int i = 0; i < numChannels; i++)
                    {
                        peakPowers[i] = SSFunctions.AudioPlayerPeakPower(_audioPlayer, i);
                    }
                }
                return peakPowers;
            }
        }

        public void FadeIn(double duration)
        {
            lock (_lock)
            {
                FadeState = AudioFadeState.FadeIn;
                FadeStart = AudioManager.GetTimeReference();
                // Without a native handle the duration is forced to 0, so the fade completes as
                // soon as the clock has moved.
                FadeDuration = ValidAudioPlayer() ? duration : 0;

                // Applying the factor before the timer starts sets the starting volume at once,
                // rather than after the first 100 ms tick.
                UpdateFadeFactor();
                UpdateVolume();
                BeginFade();
            }
        }

        public void FadeOut(double duration)
        {
            lock (_lock)
            {
                FadeState = AudioFadeState.FadeOut;
                FadeStart = AudioManager.GetTimeReference();
                FadeDuration = ValidAudioPlayer() ? duration : 0;

                // Looping is turned off so the track cannot restart while it fades. The factor
                // itself is first recomputed on the fade timer's first tick.
                SetLoop(false);
                UpdateVolume();
                BeginFade();
            }
        }

        private void BeginFade()
        {
            // Stopping any earlier timer first keeps one fade timer per player, so a new fade
            // replaces the old one.
            EndFadeTimer();
            _fadeTimer = new System.Timers.Timer();
            _fadeTimer.Interval = 100;
            _fadeTimer.Elapsed += _fadeTimer_Elapsed;            
            _fadeTimer.Start();
        }

        private void EndFadeTimer()
        {
            if (_fadeTimer != null)
            {
                _fadeTimer.Elapsed -= _fadeTimer_Elapsed;                
                _fadeTimer.Stop();
                _fadeTimer.Dispose();
                _fadeTimer = null;
            }
        }

        private void _fadeTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            lock (_lock)
            {
                // This runs on a thread-pool thread; the lock keeps it from interleaving with
                // Dispose or with a new fade.
                UpdateFadeFactor();

            }
        }

        private void UpdateFadeFactor()
        {
            if (FadeState == AudioFadeState.None)
            {
                EndFadeTimer();
            }

            double percent;
            double time = AudioManager.GetTimeReference();
            double duration = GetDuration();
            
            // Progress through the fade, clamped to 0–1; for example, 0.5 s into a 2 s fade gives
            // 0.25. With a zero duration the ratio is infinite once the clock has moved past
            // FadeStart, and the clamp turns it into 1.
            percent = (time - FadeStart) / FadeDuration;            
            percent = Math.Max(0, Math.Min(percent, 1.0f));
            
            switch (FadeState)
            {
                case AudioFadeState.FadeIn:
                    {
                        double fadeInFactor = percent;
                        // A fade-in can only raise the factor and a fade-out can only lower it, so
                        // reversing mid-fade never makes the level jump. For example, a fade-in
                        // started at factor 0.6 holds 0.6 until its progress passes 0.6.
                        if (_fadeVolumeFactor < fadeInFactor)
                        {
                            _fadeVolumeFactor = fadeInFactor;
                        }
                        UpdateVolume();
                    }
                    break;
                case AudioFadeState.FadeOut:
                    {
                        double fadeOutFactor = 1.0 - percent;
                        if (_fadeVolumeFactor > fadeOutFactor)
                        {
                            _fadeVolumeFactor = fadeOutFactor;
                        }
                        UpdateVolume();
                    }
                    break;
            }
            // At full progress, FadeFinished is raised with the fade direction, and the manager
            // removes players whose fade-out ended. The timer is then stopped, so the event fires
            // once per fade.
            if (percent >= 1.0)
            {
                if (FadeFinished != null)
                {
                    FadeFinished(this, FadeState);
                }
                EndFadeTimer();
            }
        }


        public void Dispose()
        {
            lock (_lock)
            {
                // Unhooking the cue and clearing these delegates stops further rate updates, fade
                // callbacks and next triggers from this player.
                if (MediaCue != null)
                {
                    MediaCue.PropertyChanged -= MediaCue_PropertyChanged;
                    MediaCue = null;
                }
                AudioPlayerNextTrigger = null;
                FadeFinished = null;

                EndFadeTimer();

                if (_updateTimer != null)
                {
                    _updateTimer.Stop();
                    _updateTimer.Dispose();
                    _updateTimer = null;
                }

                // Output is paused before the handle is destroyed. Zeroing the handle turns every
                // guarded method into a no-op afterwards.
                if (_audioPlayer != IntPtr.Zero)
                {
                    SSFunctions.AudioPlayerPause(_audioPlayer);
                    SSFunctions.AudioPlayerDestroy(_audioPlayer);
                    _audioPlayer = IntPtr.Zero;
                }
            }
        }

        public void SetLoop(bool value)
        {
            lock (_lock)
            {
                if (_loop != value)
                {
                    _loop = value;
                    // 1 selects looping playback and 0 plays once.
                    SSFunctions.AudioPlayerSetPlaybackBehavior(_audioPlayer, _loop ? 1 : 0);
                }
            }
        }

        public void SetPlayRate(float rate)
        {
            lock (_lock)
            {
                // Rates are clamped to 0.001–100; for example, a request of 150 becomes 100, and 0
                // becomes 0.001.
                if (rate >= 100.0f)
                {
                    rate = 100.0f;
                }
                if (rate < 0.001f)
                {
                    rate = 0.001f;
                }

                if (_rate != rate)
                {
                    _rate = rate;
                    SSFunctions.AudioPlayerSetPlayRate(_audioPlayer, _rate);

                }
            }
        }

        internal void NotifyFinished()
        {
            // Set by the manager when the native finish callback names this handle. UpdateStatus
            // turns it into a single Completed call for cues in None mode.
            _notifyFinished = true;
        }
    }
}
