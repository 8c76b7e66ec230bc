/*
 * Defines the audio settings for the selected media cue: fade in and fade out times, and the map
 * from media channels to buses. Media and the input channel set may be null.
 */
using Pro.Common.Time;
using Pro.DO.Audio;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;

namespace ProPresenter.UI.ViewModels.CueInspector
{
    public interface IAudioVM : INotifyPropertyChanged
    {
        MediaCue? ActiveMediaCue { get; set; }
        MediaBase? Media { get; }
        TimeSlice FadeIn { get; set; }
        TimeSlice FadeOut { get; set; }
        AudioMap<MediaChannel, Bus> AudioMap { get; }
        ChannelSet<MediaChannel>? InputChannelSet { get; }
    }
}
