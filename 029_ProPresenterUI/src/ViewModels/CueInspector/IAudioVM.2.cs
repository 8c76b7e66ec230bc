/*
 * Gives the cue inspector's audio panel the active media cue, its media, its fade-in and fade-out
 * times, and the mapping from media channels to buses, with change notifications through
 * INotifyPropertyChanged.
 */
using System.ComponentModel;
using Pro.Common.Time;
using Pro.DO.Audio;
using Pro.DO.Triggering;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;

namespace ProPresenter.UI.ViewModels.CueInspector;

public interface IAudioVM : INotifyPropertyChanged
{
    MediaCue? ActiveMediaCue { get; set; }

    MediaBase? Media { get; }

    TimeSlice FadeIn { get; set; }

    TimeSlice FadeOut { get; set; }

    AudioMap<MediaChannel, Bus> AudioMap { get; }

    ChannelSet<MediaChannel> InputChannelSet { get; }
}
