/*
 * Declares a calendar service that exposes a triggered cue and playlist, raises CueTriggered when
 * a cue fires, and sorts library playlist actions into playlist, presentation or other.
 */
using System;
using ProPresenter.DO.Actions.Playlist;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.UI.Calendar;

public interface ICalendarService
{
	ProPresenterCue TriggeredCue { get;}
	Playlist<ProPresenterCue> TriggeredPlaylist { get;}

	event EventHandler<CalendarCueTriggeredEventArgs> CueTriggered;

	ActionType GetActionType(LibraryPlaylistAction action);

	public enum ActionType
	{
		Playlist,
		Presentation,
		Other
	}
}
