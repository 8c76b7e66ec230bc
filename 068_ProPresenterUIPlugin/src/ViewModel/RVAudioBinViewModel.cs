/*
 * Tracks which playlist item is the active audio, mirrors the playback progress of the audio
 * manager's current track into bindable properties, and offers play, pause, stop and seek actions.
 * ConnectMediaInfo attaches this object's Updated and Completed callbacks to a player. Each update
 * then passes through AudioUpdated into SetAudioState, which formats the time strings, sets the
 * percentage and fires ShuffleAudioCheck near the end of the track. The shared _cleared flag makes
 * SetAudioState ignore updates after StopAudio until ConnectMediaInfo or a new audio track
 * selection resets it.
 */
namespace ProPresenter.UI.Plugin.ViewModel
{
	using ProPresenter.BO.Common;
	using ProPresenter.BO.Common.Preferences;
	using ProPresenter.BO.Plugin.ProNetwork;
	using ProPresenter.BO.RenderingEngine;
	using ProPresenter.BO.RenderingEngine.Audio;
	using ProPresenter.BO.RenderingEngine.Entities;
	using ProPresenter.BO.RenderingEngine.Entities.Enum;
	using ProPresenter.BO.RenderingEngine.Entities.Interface;
	using ProPresenter.BO.RenderingEngine.Renderer.Enum;
	using System.ComponentModel;
	using System.Windows.Input;
	using System.Windows.Media;
	using ProPresenter.ViewModel;

	/// <summary>
	/// Bindable state for the audio bin; every property setter raises PropertyChanged with its own
	/// name as a literal string, so renaming a property also means updating that string.
	/// </summary>
	public class RVAudioBinViewModel : INotifyPropertyChanged
    {
        #region Constructor and Properties

        /// <summary>
        /// The item currently flagged IsActive; the ActiveAudio setter keeps at most one item
        /// flagged by clearing the old one before setting the new one.
        /// </summary>
        private IRVPlaylistItem _activeAudio;
        private Brush _screenbrush;
        private string _itemsCountString;
        private string _audioTitle = "";
        private string _currentTime = "00:00:00";
        private string _remainingTime = "00:00:00";
        private double _currentPosition;
        private VideoState _currentAudioState;
        private bool _IsAudioBinExpanded;
        private TransitionData _trasitionData;
        /// <summary>
        /// When true, SetAudioState discards incoming media info so a stopped display is not
        /// overwritten by late player updates.
        /// </summary>
        private bool _cleared;
        private bool _playState;
        private RelayCommand _StopCommand;
        private RelayCommand _GoToStartPlaybackCommand;

        /// <summary>
        /// Static, so every instance and any bound view share this one routed command.
        /// </summary>
        public static RoutedCommand SelectAudioPlaylistItemCommand = new RoutedCommand();

        /// <summary>
        /// Both the manager and the preferences come from singletons. ScreenBrush stays null when
        /// no Display preferences exist. TransitionData is set explicitly to no effect with a
        /// one-second duration, so the getter's Dissolve fallback applies only if null is assigned
        /// later.
        /// </summary>
        public RVAudioBinViewModel()
        {
            this.AudioManager = RVAudioManager.GetInstance();
            var preferences = RVPreferences.GetInstance();
            if (preferences.Display != null)
            {
                this.ScreenBrush = new SolidColorBrush(preferences.Display.ScreenColor);
            }
            this.TransitionData = new TransitionData(EffectType.None);
            this.TransitionData.Duration = 1.0;
        }

        public void Dispose()
        {
        }

        public RVAudioManager AudioManager { get; private set; }

        public ShuffleAudioCheckEvent ShuffleAudioCheck { get; set; }

        public double[] MeterAvgPowers { get; private set; }

        public double[] MeterPeakPowers { get; private set; }

        public string ColumnToHideData { get; set; }

        public IRVPlaylistItem ActiveAudio
        {
            get
            {
                return this._activeAudio;
            }

            set
            {
                if (this._activeAudio != value)
                {
                    // The outgoing item is deactivated and its cue's Updated callback is cleared
                    // before the new item is stored.
                    if (this._activeAudio != null)
                    {
                        this._activeAudio.IsActive = false;
                        var rvMediaPlaylistItem = this._activeAudio as RVMediaPlaylistItem;
                        if (rvMediaPlaylistItem != null && rvMediaPlaylistItem.MediaCueItem != null)
                        {
                            rvMediaPlaylistItem.MediaCueItem.Updated = null;
                        }
                    }

                    this._activeAudio = value;
                    var title = string.Empty;
                    var artist =  string.Empty;
                    if (this._activeAudio != null)
                    {
                        this._activeAudio.IsActive = true;
                        var mediaPlaylistItem = value as RVMediaPlaylistItem;
                        // Title and artist are filled only for AudioTrack cues; any other item is
                        // reported with empty strings, and _cleared is reset only here.
                        if (mediaPlaylistItem != null && mediaPlaylistItem.MediaCueItem != null && mediaPlaylistItem.MediaCueItem.AudioType == AudioType.AudioTrack)
                        {
                            this._cleared = false;
                            title = mediaPlaylistItem.MediaCueItem.MediaName;
                            artist = mediaPlaylistItem.MediaCueItem.Artist;
                        }
                        // AudioBook cues leave AudioTitle untouched. For example, selecting an
                        // audio book after a song keeps the song's title on display, while
                        // selecting a non-media item blanks it.
                        if (mediaPlaylistItem == null || mediaPlaylistItem.MediaCueItem == null || mediaPlaylistItem.MediaCueItem.AudioType != AudioType.AudioBook)
                        {
                            this.AudioTitle = title;
                        }
        
                    }
                    else
                    { 
                        this.AudioTitle = title;
                    }
                    // Runs on every real change, including a change to null, so the network always
                    // hears of a cleared selection, with empty title and artist.
                    RVProNetworkCommands.NotifyAudioTriggered(title, artist);
                }

                // Raised even when the same item is assigned again, unlike the notification above.
                this.OnPropertyChanged("ActiveAudio");
            }
        }

        /// <summary>
        /// Existing Updated or Completed handlers are kept rather than replaced. The state becomes
        /// Running and NotifyUI receives true, which re-enables SetAudioState for this player's
        /// updates.
        /// </summary>
        public void ConnectMediaInfo(RVAudioPlayer audioPlayer)
        {
            if (audioPlayer.Updated == null)
            {
                audioPlayer.Updated = this.AudioUpdated;
            }

            if (audioPlayer.Completed == null)
            {
                audioPlayer.Completed = this.AudioCompleted;
            }

            this._cleared = false;
            this.CurrentAudioState = VideoState.Running;
            if (this.NotifyUI != null)
            {
                NotifyUI(true);
            }
        }

        public Brush ScreenBrush
        {
            get
            {
                return this._screenbrush;
            }

            set
            {
                this._screenbrush = value;
                this.OnPropertyChanged("ScreenBrush");
            }
        }

        public VideoState CurrentAudioState
        {
            get
            {
                return this._currentAudioState;
            }

            set
            {
                this._currentAudioState = value;
                this.OnPropertyChanged("CurrentAudioState");
            }
        }

        public string ItemsCountString
        {
            get
            {
                return this._itemsCountString;
            }

            set
            {
                this._itemsCountString = value;
                this.OnPropertyChanged("ItemsCountString");
            }
        }

        public string AudioTitle
        {
            get
            {
                return this._audioTitle;
            }

            set
            {
                this._audioTitle = value;
                this.OnPropertyChanged("AudioTitle");
            }
        }

        public string CurrentTime
        {
            get
            {
                return this._currentTime;
            }

            set
            {
                this._currentTime = value;
                // Null or empty input becomes "00:00:00"; StopAudio relies on this by passing
                // string.Empty.
                if (string.IsNullOrEmpty(this._currentTime))
                {
                    this._currentTime = "00:00:00";
                }

                this.OnPropertyChanged("CurrentTime");
            }
        }

        public string RemainingTime
        {
            get
            {
                return this._remainingTime;
            }

            set
            {
                this._remainingTime = value;
                // Same normalisation as CurrentTime: an empty value shows as zero time.
                if (string.IsNullOrEmpty(this._remainingTime))
                {
                    this._remainingTime = "00:00:00";
                }

                this.OnPropertyChanged("RemainingTime");
            }
        }

        public double CurrentPosition
        {
            get
            {
                return this._currentPosition;
            }

            set
            {
                this._currentPosition = value;
                this.OnPropertyChanged("CurrentPosition");
            }
        }

        public bool IsAudioBinExpanded
        {
            get
            {
                return this._IsAudioBinExpanded;
            }

            set
            {
                this._IsAudioBinExpanded = value;
                this.OnPropertyChanged("IsAudioBinExpanded");
            }
        }

        /// <summary>
        /// Duration here sets the lead time at which SetAudioState asks for the next shuffled
        /// track.
        /// </summary>
        public TransitionData TransitionData
        {
            get
            {
                // Lazily creates a one-second Dissolve if the field is null, so callers never
                // receive null.
                if (this._trasitionData == null)
                {
                    this._trasitionData = new TransitionData(EffectType.Dissolve);
                    this._trasitionData.Duration = 1.0;
                }

                return this._trasitionData;
            }

            set
            {
                // Only a different reference raises the notification; changing Duration on the
                // same object raises nothing.
                if (this._trasitionData != value)
                {
                    this._trasitionData = value;
                    this.OnPropertyChanged("TransitionData");
                }
            }
        }

        #endregion

        #region Player Commands

        public bool PlayState
        {
            get
            {
                return this._playState;
            }

            // Raises the event and informs the network only on an actual change, so repeated
            // PlayAudio calls send one notification.
            private set
            {
                if (this._playState != value)
                {
                    this._playState = value;
                    this.OnPropertyChanged("PlayState");
                    RVProNetworkCommands.NotifyAudioPlayPause(value);
                }
            }
        }

        public ICommand StopCommand
        {
            get
            {
                // Created on first access and then reused, so bindings always see the same command
                // instance.
                return this._StopCommand ?? (this._StopCommand = new RelayCommand((p) => this.Stop()));
            }
        }

        public ICommand GoToStartPlaybackCommand
        {
            get
            {
                return this._GoToStartPlaybackCommand ?? (this._GoToStartPlaybackCommand = new RelayCommand((p) => this.GoToStart()));
            }
        }

        /// <summary>
        /// The manager's track is cleared first, then the display is reset and the active item
        /// released.
        /// </summary>
        private void Stop()
        {
            this.AudioManager.ClearCurrentAudioTrack();
            this.ClearAudioData();
        }

        private void GoToStart()
        {
            // Without a current track, nothing happens.
            if (this.AudioManager.CurrentAudioTrack != null)
            {
                this.AudioManager.CurrentAudioTrack.Seek(0.0);
            }
        }

        #endregion

        #region Events

        public delegate void RendererPlayed(bool isActive);
        /// <summary>
        /// Raised with true by ConnectMediaInfo once a player has been wired up.
        /// </summary>
        public event RendererPlayed NotifyUI;

        #region Media Info Events

        private void AudioUpdated(RVAudioPlayer audioPlayer, MediaInfo mediaInfo, double[] avgPowers, double[] peakPowers)
        {
            // Callbacks from players that are no longer the manager's current track are ignored,
            // so a replaced track cannot overwrite the display.
            if (audioPlayer == this.AudioManager.CurrentAudioTrack)
            {
                this.SetAudioState(mediaInfo);
                this.MeterAvgPowers = avgPowers;
                this.MeterPeakPowers = peakPowers;
                // "AudioMeters" is not a property of this class; it signals listeners that both
                // meter arrays were replaced together.
                this.OnPropertyChanged("AudioMeters");
            }
        }

        private void AudioCompleted(RVAudioPlayer audioPlayer)
        {
            // Like AudioUpdated, completion from a stale player is ignored.
            if (audioPlayer == this.AudioManager.CurrentAudioTrack)
            {
                this.CurrentAudioState = VideoState.Complete;
                this.OnPropertyChanged("AudioCompleted");
            }
        }
        #endregion
        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                this.PropertyChanged(this, e);
            }
        }
        #endregion
        #endregion

        #region Public Methods

        /// <summary>
        /// PlayState becomes true even when no track exists, so the UI state can differ from the
        /// actual playback.
        /// </summary>
        public void PlayAudio()
        {
            if (this.AudioManager.CurrentAudioTrack != null)
            {
                this.AudioManager.CurrentAudioTrack.Play();
            } 
            this.PlayState = true;
        }

        public void PauseAudio()
        {
            if (this.AudioManager.CurrentAudioTrack != null)
            {
                this.AudioManager.CurrentAudioTrack.Pause();
            }
            this.PlayState = false;
        }

        /// <summary>
        /// p is a percentage. For example, p = 25 with a duration of 200 seeks to 25 / 100 * 200 =
        /// 50, in whatever unit GetDuration returns.
        /// </summary>
        internal void SetCurrentAudioPosition(double p)
        {
            if (this.AudioManager.CurrentAudioTrack != null)
            {
                this.AudioManager.CurrentAudioTrack.GetDuration();
                this.AudioManager.CurrentAudioTrack.GetDuration();
                this.AudioManager.CurrentAudioTrack.Seek(p / 100 * this.AudioManager.CurrentAudioTrack.GetDuration());
            }
        }

        /// <summary>
        /// Marks the bin as cleared and resets every display value; the meters become null rather
        /// than empty arrays.
        /// </summary>
        public void StopAudio()
        {
            this._cleared = true;
            this.CurrentPosition = 0.0;
            this.CurrentTime = string.Empty;
            this.CurrentAudioState = VideoState.Stopped;
            this.RemainingTime = string.Empty;
            this.MeterAvgPowers = null;
            this.MeterPeakPowers = null;
            this.OnPropertyChanged("AudioMeters");
        }

        /// <summary>
        /// Order matters: StopAudio sets _cleared first, then releasing ActiveAudio deactivates the
        /// item and notifies the network with empty strings.
        /// </summary>
        public void ClearAudioData()
        {
            this.StopAudio();
            this.ActiveAudio = null;
        }

        /// <summary>
        /// Formats each TimeSpan from its Hours, Minutes and Seconds components padded to two
        /// digits. For example, 1 minute 5 seconds remaining gives "00:01:05".
        /// </summary>
        private void SetAudioState(MediaInfo mediaInfo)
        {
            if (!this._cleared)
            {
                this.CurrentAudioState = mediaInfo.CurrentState;
                this.RemainingTime = mediaInfo.RemainingDuration.Hours.ToString("00") + ":"
                                     + mediaInfo.RemainingDuration.Minutes.ToString("00") + ":"
                                     + mediaInfo.RemainingDuration.Seconds.ToString("00");

                this.CurrentTime = mediaInfo.CurrentPosition.Hours.ToString("00") + ":"
                                   + mediaInfo.CurrentPosition.Minutes.ToString("00") + ":"
                                   + mediaInfo.CurrentPosition.Seconds.ToString("00");
                this.CurrentPosition = mediaInfo.PercentComplete;

                // With the default one-second duration, this fires once 1.5 seconds or less
                // remain. It repeats on every update in that window, so the handler must tolerate
                // repeated calls.
                if (mediaInfo.RemainingDuration.TotalSeconds <= this.TransitionData.Duration + 0.5)
                {
                    if (this.ShuffleAudioCheck != null)
                    {
                        ShuffleAudioCheck.Invoke();
                    }
                }
            }
        }

        
        #endregion
    }
}
