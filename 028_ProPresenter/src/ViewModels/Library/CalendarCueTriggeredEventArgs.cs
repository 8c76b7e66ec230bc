namespace ProPresenter.ViewModels.Library;

using System;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

/// <summary>
/// Arguments when a cue is triggered from a playlist cue planned in a calendar
/// </summary>
public class CalendarCueTriggeredEventArgs : EventArgs
{
    /// <summary>
    /// The playlist the cue was planned in
    /// </summary>
    public Playlist<ProPresenterCue> Playlist { get; }
    
    /// <summary>
    /// The cue that was planned
    /// </summary>
    public ProPresenterCue Cue { get; }

    /// <summary>
    /// Neither argument is checked for null, so handlers receive whatever the calendar passes. Both
    /// values are read-only once the event is raised.
    /// </summary>
    public CalendarCueTriggeredEventArgs(Playlist<ProPresenterCue> playlist, ProPresenterCue cue)
    {
        Playlist = playlist;
        Cue = cue;
    }
}
