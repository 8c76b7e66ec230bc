/*
 * Bundles the library's data and services for view models. Libraries and playlists come from
 * DataVault, while the active playlist and library are read from, and for the playlist written to,
 * the core manager, so this class keeps no selection state of its own. The calendar, export and
 * song-matching services are passed in and exposed unchanged.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Playlists;
using ProPresenter.UI.Calendar;
using ProPresenter.Controller;

namespace ProPresenter.ViewModels.Library
{
    [Disposable]
    public partial class LibraryService : ObservableObject, ILibraryService
    {
        public LibraryCollection Libraries => DataVault.LibraryCollection;

        public LibraryPlaylistCollection Playlists => DataVault.LibraryPlaylistCollection;

        public ICalendarService Calendar { get; }

        public IExportService Export { get; }

        public IMatchSongsInteractor MatchSongsInteractor { get; }

        public Playlist<ProPresenterCue> ActivePlaylist
        {
            get => _manager.ActiveLibraryPlaylist;
            // Setting writes straight through to the manager.
            set => _manager.ActiveLibraryPlaylist = value;
        }

        public ILibrary ActiveLibrary => _manager.ActiveLibrary;

        /// <summary>
        /// Each attribute pairs a manager property name with the property of this class that reads
        /// that manager property.
        /// </summary>
        [PropertyLink(nameof(ICoreManager.ActiveLibraryPlaylist), nameof(ActivePlaylist))]
        [PropertyLink(nameof(ICoreManager.ActiveLibrary), nameof(ActiveLibrary))]
        private readonly ICoreManager _manager;


        public LibraryService(ICoreManager manager, ICalendarService calendarService, IExportService exportService, IMatchSongsInteractor matchSongsInteractor)
        {
            Export = exportService;
            _manager = manager;
            Calendar = calendarService;
            MatchSongsInteractor = matchSongsInteractor;

            // Called once, after _manager is assigned, to set up the links declared on that field.
            AddPropertyLinks();
        }
    }
}
