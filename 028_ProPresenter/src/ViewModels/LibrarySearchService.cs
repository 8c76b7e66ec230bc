/*
 * Keeps an observable list of document cues drawn from every library, filters it for search, and
 * opens, queues or links a chosen cue. The constructor fills the list with all presentations and
 * rebuilds it whenever the library collection, its contents or a presentation name changes, so any
 * filter from an earlier search is replaced by the full list. Search replaces the list with name
 * matches while the indexing service is busy, or with the libraries' own search results otherwise,
 * and then calls the completion callback right away. PlaylistAvailable is linked to ActivePlaylist
 * so that change notifications from the library view model can re-raise it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.ServiceManager;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.UI.PresentationView;
using ProPresenter.UI.ViewModels;
using Pro.UI.Utility;

namespace ProPresenter.ViewModels
{
    public class LibrarySearchService : LinkedNotifyPropertyChangedBase, ILibrarySearchService
    {
        private readonly ICoreManager _manager;
        private readonly ILibraryVM _libraryVM;
        private readonly IPresentationVM _presentationVM;
        private readonly IPCOLiveVM _pcoLiveVM;
        private readonly ObservableCollection<DocumentCue> _items;

        private string _searchText;
        private Action _callback;

        public IEnumerable<DocumentCue> Items => _items;
        /// <summary>
        /// True only when the active playlist holds ProPresenterCue items; a null playlist or a
        /// playlist of another item type gives false.
        /// </summary>
        public bool PlaylistAvailable => _libraryVM.ActivePlaylist is ILibraryPlaylist<ProPresenterCue>;

        public LibrarySearchService(ICoreManager manager, ILibraryVM libraryVM, IPresentationVM presentationVM, IPCOLiveVM pcoLiveVM)
        {
            _items = new ObservableCollection<DocumentCue>();

            _manager = manager;
            _libraryVM = libraryVM;
            _presentationVM = presentationVM;
            _pcoLiveVM = pcoLiveVM;

            AddAllPresentations();

            // Each of these three events discards the current list and reloads every presentation,
            // so any active search filter is lost on a library change.
            _libraryVM.Libraries.LibraryCollectionChanged += (l, _) => UpdateItems();
            _libraryVM.Libraries.CollectionChanged += (s, _) => UpdateItems();
            _libraryVM.Libraries.PresentationNameChanged += _ => UpdateItems();

            LinkProperties("ActivePlaylist", "PlaylistAvailable");
            _libraryVM.PropertyChanged += RaiseLinkedValues;
        }

        private void UpdateItems()
        {
            // Clearing first keeps cues from appearing twice, because AddAllPresentations only
            // appends.
            _items.Clear();
            AddAllPresentations();
            OnPropertyChanged("Items");
        }

        public void Open(DocumentCue documentCue)
        {
            // If the cue is already in the active playlist or the active library, only the
            // selected item changes. Otherwise the first library whose Name equals the cue's
            // LibraryName is made active first, and that library is null if none matches.
            if (_manager.ActiveLibraryPlaylist?.Contains(documentCue) == true ||
                _manager.ActiveLibrary?.Contains(documentCue) == true)
            {
                _manager.ActivePlaylistItem = documentCue;
            }
            else
            {
                _manager.ActiveLibrary = _libraryVM.Libraries.FirstOrDefault(library => library.Name == documentCue.LibraryName);
                _manager.ActivePlaylistItem = documentCue;
            }
        }

        public void AddToPlaylist(IEnumerable<DocumentCue> documentCues)
        {
            _libraryVM.AddToActivePlaylist(documentCues);
        }

        public void LinkToItem(ProPresenterCue target, DocumentCue documentCue)
        {
            // Only placeholder and PCO targets are handled; any other target type, including null,
            // is ignored. The link passes the cue's presentation, and nothing happens if the
            // command is null.
            switch (target)
            {
                case PlaceholderCue _:
                    _presentationVM.LinkDocumentCommand?.Invoke(new LinkCommandParameters(target, documentCue.DocumentAction.Presentation));
                    break;
                case PCOCueBase _:
                    _pcoLiveVM.LinkDocumentCommand?.Invoke(new LinkCommandParameters(target, documentCue.DocumentAction.Presentation));
                    break;
            }
        }

        public void Search(string searchText, Action completedCallback)
        {
            _searchText = searchText;
            _callback = completedCallback;
            // The list is cleared before either branch. An empty or whitespace query therefore
            // ends with the full unfiltered list rather than an empty one, and no callback is
            // called in that case.
            _items.Clear();
            if (!string.IsNullOrWhiteSpace(_searchText))
            {
                IIndexingService indexingService = DependencyManager.GetInstance<IIndexingService>();
                IEnumerable<DocumentCue> presentations = _libraryVM.Libraries.SelectMany(l => l);
                // While indexing runs, matching falls back to a case-insensitive substring test on
                // the name: "gRace" matches a cue named "Amazing Grace".
                if (indexingService.IsIndexing)
                {
                    _items.AddRange(presentations.Where(l => l.Name.ToLower().Contains(_searchText.ToLower())));
                }
                else
                {
                    AddSearchResults(_libraryVM.Libraries.Search(_searchText, presentations));
                }

                // The callback runs synchronously after the results are added, and then both
                // stored fields are reset to null.
                _callback?.Invoke();
                _searchText = null;
                _callback = null;
            }
            else
            {
                AddAllPresentations();
            }
        }

        private void AddAllPresentations()
        {
            // ToArray takes a snapshot of all cues across libraries before appending them.
            _items.AddRange(_libraryVM.Libraries.SelectMany(l => l).ToArray());
        }

        private void AddSearchResults(IEnumerable<DocumentCue> items)
        {
            _items.AddRange(items);
        }
    }
}
