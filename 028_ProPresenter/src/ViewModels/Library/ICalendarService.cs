namespace ProPresenter.ViewModels.Library;

using System;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

/// <summary>
/// Service for triggering cues from a playlist cue planned in a calendar
/// </summary>
public interface ICalendarService
{
    /// <summary>
    /// The last cue triggered
    /// </summary>
    ProPresenterCue									TriggeredCue { get; }
    
    /// <summary>
    /// The last playlist cue was triggered from
    /// </summary>
    Playlist<ProPresenterCue>? 						TriggeredPlaylist { get; }
    
    /// <summary>
    /// Notification that a cue was double-clicked in calendar
    /// </summary>
    event EventHandler<CalendarCueTriggeredEventArgs>	    CueTriggered;
}
