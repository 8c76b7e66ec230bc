/*
 * Playback markers with elapsed, loop and total durations; FindMarker looks up one marker by
 * identifier, given an implicit color.
 */
using System.Windows.Media;
using ProPresenter.DO.Actions;
using Pro.Common.Time;

namespace ProPresenter.DO.Slide.Links
{
    public interface IPlaybackMarkerInformation
    {
        IPlaybackMarker[] Markers { get; }

        TimeSlice Elapsed { get; }

        TimeSlice LoopDuration { get; }

        TimeSlice TotalDuration { get; }

        IPlaybackMarker FindMarker(PlaybackMarkerIdentifier identifier, Color implicitColor);
    }
}
