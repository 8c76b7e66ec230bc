/*
 * Carries the playlist and cue for a calendar-triggered cue event; both values are set once at
 * construction and exposed read-only.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using System;

namespace ProPresenter.UI.Calendar;

public class CalendarCueTriggeredEventArgs : EventArgs
{
	public Playlist<ProPresenterCue> Playlist { get; }
	public ProPresenterCue Cue { get; }

	public CalendarCueTriggeredEventArgs(Playlist<ProPresenterCue> playlist, ProPresenterCue cue)
	{
		Playlist = playlist;
		Cue = cue;
	}
}
