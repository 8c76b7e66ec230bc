/*
 * Event data pairing a cue with a playlist that may be null, both fixed at construction.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.UI.Calendar;

public class CalendarCueTriggeredEventArgs(Playlist<ProPresenterCue>? playlist, ProPresenterCue cue) : EventArgs
{
    public Playlist<ProPresenterCue> Playlist { get; } = playlist;

    public ProPresenterCue Cue { get; } = cue;
}
