/*
 * Keeps one shared registry of audio players: a stack of background tracks whose last entry is the
 * one playing, and a separate list of one-shot effects. PlayAudioTrack pushes a new player and
 * either fades the previous top out over the transition duration or disposes it at once when that
 * duration is zero. A finished fade-out comes back through AudioFadeFinished, which removes and
 * disposes the player. Native end-of-playback callbacks arrive as raw handles, are dispatched
 * through RVBOHelper, and are matched back to a player, which acts on them in its own status loop.
 * The master volume and a stopwatch clock are read by every player for its level and fade timing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.Model.SSAPI;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.RenderingEngine.Entities.Enum;

namespace ProPresenter.BO.RenderingEngine.Audio
{
    public class RVAudioManager : INotifyPropertyChanged
    {
        private bool _shuffleEnabled;
        private object _lock = new object();
        /// <summary>
        /// Ordered oldest to newest. Only the last entry counts as the current track; earlier
        /// entries are tracks still fading out, and they stay here until their fade-out finishes
        /// and removes them.
        /// </summary>
        private List<RVAudioPlayer> _audioTrackStack = new List<RVAudioPlayer>();
        /// <summary>
        /// Effects play alongside the track stack. They are removed when their player raises
        /// Completed or when a fade-out on them ends.
        /// </summary>
        private List<RVAudioPlayer> _audioEffects = new List<RVAudioPlayer>();
        /// <summary>
        /// A value of 100 leaves each player's own level unchanged, because players multiply their
        /// volume by MasterVolume / 100.
        /// </summary>
        private double _masterVolume = 100.0;
        /// <summary>
        /// Started in the constructor and never reset, so GetTimeReference gives a steadily
        /// increasing clock. Fade start and progress times are measured against it.
        /// </summary>
        private Stopwatch _stopWatch = new Stopwatch();
        /// <summary>
        /// Invoked by CheckTriggerNextEvent with the top track's cue when that player reports it is
        /// near its end in Next mode.
        /// </summary>
        public CurrentTrackNextTrigger CurrentTrackNextTrigger;

        private static object _instanceLock = new object();
        private static RVAudioManager _instance = new RVAudioManager();
        #region Properties

        public bool IsShuffleEnabled
        {
            get { return _shuffleEnabled; }
            set 
            { 
                _shuffleEnabled = value;
                OnPropertyChanged("IsShuffleEnabled");
            }
        }

        public List<RVAudioPlayer> AudioTrackStack
        {
            get { return _audioTrackStack; }
        }

        public RVAudioPlayer CurrentAudioTrack
        {
            get
            {
                if (_audioTrackStack.Count == 0)
                {
                    return null;
                }
                // The newest pushed player is current even while it is still fading in.
                return _audioTrackStack[_audioTrackStack.Count - 1];
            }
        }

        public List<RVAudioPlayer> AudioEffects
        {
            get { return _audioEffects; }
        }

        /// <summary>
        ///     Master volume. Percentage from 0 - 100.
        /// </summary>
        public double MasterVolume
        {
            get
            {
                return _masterVolume;
            }
            set
            {
                // The value is stored before the dispatch so that each track's UpdateVolume, which
                // reads MasterVolume back through the manager, uses the new level.
                _masterVolume = value;        

                RVBOHelper.DispatchIfRequiredAsync(delegate
                {
                    foreach (RVAudioPlayer audioTrack in AudioTrackStack)
                    {
                        audioTrack.UpdateVolume();
                    }

                    // After the players are updated, the same percentage is passed to the render
                    // engine's audio level.
                    HandleMasterVolumeChange();
                });
            }
        }

        #endregion
        #region Accessors

        /// <summary>
        /// The static field initializer creates the instance, so every caller shares the one whose
        /// constructor registered the native finished callback.
        /// </summary>
        public static RVAudioManager GetInstance()
        {
            if (_instance == null)
            {
                lock (_instanceLock)
                {
                    if (_instance == null)
                    {
                        _instance = new RVAudioManager();
                    }
                }
            }

            return _instance;
        }

        #endregion

        private RVAudioManager()
        {
            _stopWatch.Start();
            // One callback serves all players, because it receives the native handle and
            // AudioFinishedHandlerInternal looks up the matching player.
            SSHelper.AudioFinishedHandler = AudioFinishedHandler;
        }

        public static void NotifyShutdown()
        {
            // Detaches the shared callback; nothing in this class registers it again afterwards.
            SSHelper.AudioFinishedHandler = null;
        }

        private void AudioFinishedHandler(IntPtr player)
        {
            // Lookup and flagging are deferred through RVBOHelper.DispatchIfRequiredAsync rather
            // than done inside the callback's own call.
            RVBOHelper.DispatchIfRequiredAsync(delegate
            {
                AudioFinishedHandlerInternal(player);
            });
        }

        private void AudioFinishedHandlerInternal(IntPtr player)
        {
            // Effects are searched before tracks, and the first match ends the search. A match
            // only sets the player's finished flag; the player's next status update acts on it.
            foreach (RVAudioPlayer audioEffect in AudioEffects)
            {
                if (audioEffect.InternalAudioPlayer == player)
                {
                    audioEffect.NotifyFinished();
                    return;
                }
            }

            foreach (RVAudioPlayer audioTrack in AudioTrackStack)
            {
                if (audioTrack.InternalAudioPlayer == player)
                {
                    audioTrack.NotifyFinished();
                    break;
                }
            }
        }


        private void HandleMasterVolumeChange()
        {
            RVSSRenderEngine.GetInstance().SetAudioLevel(MasterVolume);
        }

        public double GetTimeReference()
        {
            return _stopWatch.Elapsed.TotalSeconds;
        }

        /// <summary>
        /// Removes the player from whichever list holds it and then disposes it in every case, even
        /// when it is in neither list. Disposal destroys its native handle and stops its timers.
        /// </summary>
        private void RemoveAudio(RVAudioPlayer audio)
        {
            if (_audioTrackStack.Contains(audio))
            {
                _audioTrackStack.Remove(audio);
            }
            else if (_audioEffects.Contains(audio))
            {
                _audioEffects.Remove(audio);
            }

            audio.Dispose();
        }

        /// <summary>
        /// Fired by a player's fade timer when a fade reaches full progress. Only a completed
        /// fade-out removes the player, so a finished fade-in leaves it playing.
        /// </summary>
        private void AudioFadeFinished(RVAudioPlayer audio, AudioFadeState fade)
        {
            RVBOHelper.DispatchIfRequiredAsync(delegate
            {  
                if (fade == AudioFadeState.FadeOut)
                {
                    RemoveAudio(audio);
                }
            });
        }

        public RVAudioPlayer PlayAudioTrack(RVMediaCue mediaCue)
        {
            if (mediaCue == null)
            {
                return null;
            }

            // The same duration drives the outgoing fade-out and the incoming fade-in, giving a
            // cross-fade. For example, 2 s takes the old track from full to silent while the new
            // one rises over the same 2 s.
            double time = TransitionManager.AudioTransitionData.Duration;

            RVAudioPlayer audioObject = new RVAudioPlayer(mediaCue);

            if (CurrentAudioTrack != null)
            {
                if ((CurrentAudioTrack.MediaCue != null) && 
                    (!ReferenceEquals(CurrentAudioTrack.MediaCue, mediaCue)))
                {
                    CurrentAudioTrack.MediaCue.Updated = null;
                }

                if (TransitionManager.AudioTransitionData.Duration > 0)
                {
                    // Removing before adding keeps a single subscription if this player is faded
                    // more than once.
                    CurrentAudioTrack.FadeFinished -= AudioFadeFinished;
                    CurrentAudioTrack.FadeFinished += AudioFadeFinished;
                    CurrentAudioTrack.FadeOut(time);
                }
                else
                {
                    // With no transition the old track is disposed before the new one is pushed,
                    // so the two are never heard together.
                    RemoveAudio(CurrentAudioTrack);
                }
            }

            // Adding the player puts it on top of the stack, so CurrentAudioTrack returns it from
            // here on.
            _audioTrackStack.Add(audioObject);
            audioObject.AudioPlayerNextTrigger -= CheckTriggerNextEvent;
            audioObject.AudioPlayerNextTrigger += CheckTriggerNextEvent;

            // FadeIn starts from the player's zero fade factor, so the track begins silent and
            // rises as it plays.
            audioObject.FadeIn(time);
            audioObject.SetLoop(mediaCue.Mode == RVMediaPlayMode.Loop ? true : false);
            audioObject.Play();

            return audioObject;
        }

        /// <summary>
        /// Effects do not fade in and do not replace each other. Each gets its own player in the
        /// effects list and plays once, whatever the cue's mode.
        /// </summary>
        public RVAudioPlayer PlayAudioEffect(RVMediaCue mediaCue)
        {
            double time = TransitionManager.AudioTransitionData.Duration;

            if (mediaCue == null)
            {
                return null;
            }

            RVAudioPlayer audioObject = new RVAudioPlayer(mediaCue);
            _audioEffects.Add(audioObject);
            // The player raises Completed only for cues in None mode, after the native finish
            // callback has flagged it; the handler then calls RemoveAudio.
            audioObject.Completed += AudioEffectCompleted;
            
            audioObject.SetLoop(false);
            audioObject.Play();

            return audioObject;
        }

        private void AudioEffectCompleted(RVAudioPlayer player)
        {
            RemoveAudio(player);
        }

        public void Play()
        {
            if (CurrentAudioTrack != null)
            {
                CurrentAudioTrack.Play();
            }
        }

        public void Pause()
        {
            if (CurrentAudioTrack != null)
            {
                CurrentAudioTrack.Pause();
            }
        }
        

        /// <summary>
        /// Clears all audio tracks and mp3s
        /// </summary>
        public void ClearAudio(bool fade = true)
        {
            // With fading, only the current track and the effects are faded or removed, and older
            // tracks already fading out are left to finish. Without fading, every track and effect
            // is disposed at once.
            if (fade)
            {
                ClearCurrentAudioTrack();
            }
            else
            {
                while (_audioTrackStack.Count > 0)
                {
                    // Always taking index 0 works because RemoveAudio shrinks the list each time,
                    // so the loop ends when the list is empty.
                    RemoveAudio(_audioTrackStack[0]);
                }

                while (_audioEffects.Count > 0)
                {
                    RemoveAudio(_audioEffects[0]);
                }
            }
        }

        public void ClearCurrentAudioTrack()
        {
            double time = TransitionManager.AudioTransitionData.Duration;

            if (CurrentAudioTrack != null)
            {
                if (CurrentAudioTrack.MediaCue != null &&
                    CurrentAudioTrack.MediaCue != null)
                {
                    CurrentAudioTrack.MediaCue.Updated = null;
                }

                // A player already fading out is skipped so its fade timing is not restarted.
                if (CurrentAudioTrack.FadeState != AudioFadeState.FadeOut)
                {
                    if (TransitionManager.AudioTransitionData.Duration > 0)
                    {
                        CurrentAudioTrack.FadeFinished -= AudioFadeFinished;
                        CurrentAudioTrack.FadeFinished += AudioFadeFinished;
                        CurrentAudioTrack.FadeOut(time);
                    }
                    else
                    {
                        RemoveAudio(CurrentAudioTrack);
                    }
                }
            }

            if (AudioEffects != null && AudioEffects.Count > 0)
            {
                // The copy is iterated because RemoveAudio deletes from AudioEffects, and changing
                // a List while enumerating it throws.
                List<RVAudioPlayer> players = new List<RVAudioPlayer>(AudioEffects);
                foreach (RVAudioPlayer player in players)
                {
                    if (player.MediaCue != null &&
                        player.MediaCue != null)
                    {
                        player.MediaCue.Updated = null;
                    }

                    if (player.FadeState != AudioFadeState.FadeOut)
                    {
                        if (TransitionManager.AudioTransitionData.Duration > 0)
                        {
                            player.FadeFinished -= AudioFadeFinished;
                            player.FadeFinished += AudioFadeFinished;
                            player.FadeOut(time);
                        }
                        else
                        {
                            RemoveAudio(player);
                        }
                    }
                }
            }
        }

        

        private void CheckTriggerNextEvent(RVAudioPlayer player)
        {
            // Triggers from a track that is no longer on top, such as one fading out after a newer
            // track was pushed, are ignored.
            if (!ReferenceEquals(CurrentAudioTrack, player))
            {
                return;
            }

            if (CurrentTrackNextTrigger != null)
            {
                if (player.MediaCue != null)
                {
                    CurrentTrackNextTrigger(player.MediaCue);
                }
            }
        }

        #region PropertyChanged Implementation

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
