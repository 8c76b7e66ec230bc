/*
 * Exposes the fade-in, fade-out and channel routing of whichever media cue the inspector shows,
 * reading and writing them on the media's own transport and audio objects rather than keeping
 * copies. Setting the cue is the one entry point, and every other property is derived from it on
 * each read.
 */
using Pro.Common.Components;
using Pro.Common.Time;
using Pro.DO.Audio;
using ProPresenter.Controller;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.UI.ViewModels.CueInspector;

namespace ProPresenter.ViewModels.CueInspector;

/// <summary>The audio tab of the cue inspector: fades and the channel map of the inspected media.</summary>
public class AudioVM : NotifyPropertyChangedBase, IAudioVM
{
    private readonly ICoreManager _manager;
    private MediaCue? _activeMediaCue;

    public AudioVM(ICoreManager manager)
    {
        _manager = manager;
    }

    public MediaCue? ActiveMediaCue
    {
        get => _activeMediaCue;
        // A new cue changes every derived value, so all five are raised together once the field
        // has been stored.
        set => SetValue(nameof(ActiveMediaCue), ref _activeMediaCue, value, (_, _) =>
        {
            OnPropertyChanged(nameof(Media));
            OnPropertyChanged(nameof(FadeIn));
            OnPropertyChanged(nameof(FadeOut));
            OnPropertyChanged(nameof(AudioMap));
            OnPropertyChanged(nameof(InputChannelSet));
        });
    }

    public MediaBase? Media => _activeMediaCue?.MediaAction?.Media;

    private ProPresenter.DO.Media.Properties.TransportProperties? Transport => (Media as ITransportMedia)?.Transport;

    public TimeSlice FadeIn
    {
        get => Transport?.FadeIn ?? TimeSlice.Zero;
        set
        {
            // Media without a transport ignores fade edits, and the getters then read zero.
            if (Transport is not { } transport) return;
            transport.FadeIn = value;
            OnPropertyChanged(nameof(FadeIn));
        }
    }

    public TimeSlice FadeOut
    {
        get => Transport?.FadeOut ?? TimeSlice.Zero;
        set
        {
            if (Transport is not { } transport) return;
            transport.FadeOut = value;
            OnPropertyChanged(nameof(FadeOut));
        }
    }

    public AudioMap<MediaChannel, Bus> AudioMap => (Media as IAudioMedia)?.Audio.AudioMap!;
    /// <summary>
    /// Non-audio media yields a fresh empty set on each read.
    /// </summary>
    public ChannelSet<MediaChannel> InputChannelSet => (Media as IAudioMedia)?.Audio.InputChannelSet ?? new ChannelSet<MediaChannel>();
}
