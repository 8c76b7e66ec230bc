/*
 * Row view model that pairs one live video input with the currently assigned audio input. It
 * exposes the video input's name and whether the audio input is linked to it. Setting IsLinked
 * toggles the link whatever value is passed, then raises a change and publishes an analytics event
 * with the linked-video count, which is 0 without an audio input. Assigning AudioInput re-raises
 * IsLinked, and the factory builds one row per video input.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.ssAPI.Devices;
using ProPresenter.DO.Analytics.Events;
using ProPresenter.DO.Audio;
using ProPresenter.DO.LiveVideo;
using ProPresenter.UI.ViewModels.Settings.Pages.Inputs;

namespace ProPresenter.ViewModels.Settings.Pages.Inputs;

public partial class VideoInputItemVM : LinkedObservableObjectBase, IVideoInputItemVM
{
    private readonly LiveVideoInput _liveVideoInput;

    public VideoInputItemVM(LiveVideoInput liveVideoInput)
    {
        _liveVideoInput = liveVideoInput;
        LinkProperties(nameof(Name), nameof(Name));
        liveVideoInput.PropertyChanged += RaiseLinkedValues;
    }

    public string Name => _liveVideoInput.Name;

    public bool IsLinked
    {
        get => AudioInput?.LinkedVideoInputs.IsLinked(_liveVideoInput) ?? false;
        set
        {
            AudioInput?.LinkedVideoInputs.ToggleLink(_liveVideoInput);
            OnPropertyChanged(nameof(IsLinked));
            ProPresenter.DO.Analytics.Events.TrackedEvents.AudioInputAutoOnChangeEvent.Publish((uint)(AudioInput?.LinkedVideoInputs.Count ?? 0));
        }
    }

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsLinked))]
    private IAudioInput? _audioInput;
}

public class VideoInputItemVMFactory : IVideoInputItemVMFactory
{
    public IVideoInputItemVM Create(LiveVideoInput liveVideoInput)
    {
        return new VideoInputItemVM(liveVideoInput);
    }
}
