/*
 * Groups library state and services: libraries, playlists, calendar, export and song matching.
 * ActivePlaylist has a setter while ActiveLibrary is read-only, so only the playlist can be
 * switched through this interface.
 */
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.UI.Calendar;
using ProPresenter.DO.Cues;
using ProPresenter.DO.PCO;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.ProContent.Model;
using ProPresenter.DO.ProContent.Model.Group;

namespace ProPresenter.ViewModels.Library
{
	public interface ILibraryService
	{
		LibraryCollection Libraries { get; }

		LibraryPlaylistCollection Playlists { get; }

		ICalendarService Calendar { get; }

		IExportService Export { get; }

		IMatchSongsInteractor MatchSongsInteractor { get; }

		Playlist<ProPresenterCue> ActivePlaylist { get; set; }
		ILibrary ActiveLibrary { get; }
	}
}
