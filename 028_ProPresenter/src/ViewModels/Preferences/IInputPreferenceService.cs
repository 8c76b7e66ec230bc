using ProPresenter.DO.Audio;
using ProPresenter.DO.LiveVideo;
using System.Collections.Generic;

namespace ProPresenter.ViewModels.Preferences
{
    /// <summary>
    /// The live video and audio inputs the input preferences list, add and remove.
    /// </summary>
    public interface IInputPreferenceService
    {
        IEnumerable<LiveVideoInput> AvailableLiveVideoInputs { get; }

        IEnumerable<AudioInput> AvailableAudioInputs { get; }

        LiveVideoInput AddVideoInput();

        bool CanAddVideoInput();

        AudioInput AddAudioInput();

        bool CanAddAudioInput();

        void RemoveInput(LiveVideoInput input);

        void RemoveInput(AudioInput input);
    }
}
