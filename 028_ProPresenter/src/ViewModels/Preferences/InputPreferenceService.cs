/*
 * Reads and edits the live video and audio input collections held by DO.OutputVault, capping each
 * at 64 inputs. The Add methods do not check the cap themselves, so callers check the matching
 * CanAdd method first.
 */
using ProPresenter.DO.Audio;
using ProPresenter.DO.LiveVideo;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.ViewModels.Preferences
{
    public class InputPreferenceService : IInputPreferenceService
    {
        #region -- Properties --

        /// <summary>
        /// One shared limit for both video and audio inputs.
        /// </summary>
        private const int MaxInputCount = 64;

        public IEnumerable<LiveVideoInput> AvailableLiveVideoInputs
        {
            get
            {
                return LiveVideoInputs;
            }
        }

        public IEnumerable<AudioInput> AvailableAudioInputs
        {
            get
            {
                return AudioInputs;
            }
        }

        /// <summary>
        /// Each access reads the collection from DO.OutputVault again, so nothing is cached here.
        /// </summary>
        private LiveVideoInputCollection LiveVideoInputs
        {
            get
            {
                return DO.OutputVault.AvailableLiveVideoInputs;
            }
        }

        private AudioInputCollection AudioInputs
        {
            get
            {
                return DO.OutputVault.AvailableAudioInputs;
            }
        }

        #endregion

        #region -- Methods --

        /// <summary>
        /// Adds the input.
        /// </summary>
        public LiveVideoInput AddVideoInput()
        {
            // Raising InputCount is how a video input is created; the last entry is returned as
            // the new one, or null if the collection is empty.
            LiveVideoInputs.InputCount++;
            return LiveVideoInputs.LastOrDefault();
        }

        /// <summary>
        /// Determines whether can add input.
        /// </summary>
        public bool CanAddVideoInput()
        {
            // With 63 inputs this returns true; at 64 it returns false.
            return LiveVideoInputs.InputCount < MaxInputCount;
        }

        public AudioInput AddAudioInput()
        {
            return AudioInputs.AddInput();
        }

        public bool CanAddAudioInput()
        {
            // Audio checks Count, whereas video checks InputCount.
            return AudioInputs.Count < MaxInputCount;
        }

        /// <summary>
        /// The overload is chosen by argument type; removal is left to the collection.
        /// </summary>
        public void RemoveInput(LiveVideoInput input)
        {
            LiveVideoInputs.RemoveInput(input);
        }

        public void RemoveInput(AudioInput input)
        {
            AudioInputs.RemoveInput(input);
        }
        #endregion
    }
}
