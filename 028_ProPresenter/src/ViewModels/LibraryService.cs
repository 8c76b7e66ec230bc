/*
 * Gathers what the library views use: libraries and playlists read from DataVault, the active
 * playlist read and written through the core manager, and the export, calendar and song matching
 * services. Changes to the manager's active playlist are re-raised here as ActivePlaylist.
 */
using Pro.Common.Components;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.Controller;
using ProPresenter.DO.PCO;

namespace ProPresenter.ViewModels
{
	public class LibraryService : LinkedNotifyPropertyChangedBase, ILibraryService
	{
		private readonly ICoreManager _manager;
		
		public LibraryCollection Libraries => DataVault.LibraryCollection;
		
		public LibraryPlaylistCollection Playlists => DataVault.LibraryPlaylistCollection;

		public ICalendarService Calendar { get; } 

		public IExportService Export { get; }
		public IMatchSongsInteractor MatchSongsInteractor { get; }
		public Playlist<ProPresenterCue> ActivePlaylist
		{
			get => _manager.ActiveLibraryPlaylist;
			set => _manager.ActiveLibraryPlaylist = value;
		}

		public LibraryService(ICoreManager manager, ICalendarService calendarService, IMatchSongsInteractor matchSongsInteractor = null)
		{
			Export = new ExportService();
			_manager = manager;
			Calendar = calendarService;
			// When no interactor is given, one is built from the manager's PCO consumer and core.
			MatchSongsInteractor = matchSongsInteractor ?? new MatchSongsInteractor(manager.PCOConsumer, manager.ProCore);
			
			// A change to the manager's ActiveLibraryPlaylist is raised again under this class's
			// ActivePlaylist name.
			LinkProperties(nameof(ICoreManager.ActiveLibraryPlaylist), nameof(ActivePlaylist));
			manager.PropertyChanged += RaiseLinkedValues;
		}
	}
}
