/*
 * Keeps the list of library presentation cues for quick search. With empty text the list holds
 * every presentation; otherwise it holds the Core search matches, mapped back to library cues.
 * Library and availability changes are merged into one background refresh by two flags. Each
 * search records an increasing request id and the snapshot generation it started from. A response
 * is dropped if a newer request exists or the generation has moved, so only the newest search
 * fills the items and runs its callback. Open, add and link first check the cues against the
 * current results; a failed check raises the stale-selection error, which `HasSearchError`
 * combines with the Core search error.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Threading;
using Pro.Common.Background;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Common.Logging;
using Pro.CoreApplication.Document;
using Pro.Entity.Persistence;
using Pro.UI.Utility;
using ProPresenter.Controller;
using ProPresenter.DO.Documents;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Library;
using ILibraryVM = ProPresenter.UI.ViewModels.Library.ILibraryVM;

namespace ProPresenter.ViewModels.QuickSearch;

public class LibrarySearchService : LinkedNotifyPropertyChangedBase, ILibrarySearchService, INotifyPropertyChanged
{
    /// <summary>
    /// Bursts of availability changes cause one refresh, 250 ms after the last change.
    /// </summary>
    private static readonly TimeSpan AvailabilityRefreshDelay = TimeSpan.FromMilliseconds(250);
    private readonly ICoreManager _manager;
    private readonly ILibraryVM _libraryVM;
    private readonly IPresentationVM _presentationVM;
    private readonly IPCOLiveVM _pcoLiveVM;
    private readonly IDocumentService _documentService;
    private readonly IAuthoritativeDocumentSnapshotProvider _snapshotProvider;
    private readonly IPresentationAvailability _availability;
    private readonly IUiDispatcher _dispatcher;
    private readonly IErrorReporter _errorReporter;

    /// <summary>
    /// Holds the results in display order; the page's collection view reads this collection.
    /// </summary>
    private readonly ObservableCollection<DO.Cues.DocumentCue> _items = new();
    private string _activeSearchText = string.Empty;
    private bool _hasCoreSearchError;
    private bool _hasStaleSelectionError;
    /// <summary>
    /// Incremented for each search; every check after an await compares against it to detect that a
    /// newer search has started.
    /// </summary>
    private long _searchRequestId;
    /// <summary>
    /// The snapshot generation the current items were built from; `ResultsAreCurrent` compares it
    /// with the provider's generation.
    /// </summary>
    private ulong _resultsGeneration;
    /// <summary>
    /// `_refreshQueued` means a dispatcher call is pending, and `_refreshRequested` means a change
    /// arrived that the pending call has not yet handled.
    /// </summary>
    private bool _refreshQueued;
    private bool _refreshRequested;

    public IEnumerable<DO.Cues.DocumentCue> Items => _items;

    public bool HasSearchError => HasCoreSearchError || HasStaleSelectionError;
    private bool HasCoreSearchError
    {
        get => _hasCoreSearchError;
        // Raises the change for `HasSearchError`, because only the combined value is public; the
        // stale-selection setter below does the same.
        set => SetValue(nameof(HasSearchError), ref _hasCoreSearchError, value);
    }
    private bool HasStaleSelectionError
    {
        get => _hasStaleSelectionError;
        set => SetValue(nameof(HasSearchError), ref _hasStaleSelectionError, value);
    }

    /// <summary>
    /// A playlist counts as available only if it is a library playlist of `ProPresenterCue`.
    /// </summary>
    public bool PlaylistAvailable => _libraryVM.ActivePlaylist is DO.Playlists.ILibraryPlaylist<DO.Cues.ProPresenterCue>;

    public LibrarySearchService(
        ICoreManager manager,
        ILibraryVM libraryVM,
        IPresentationVM presentationVM,
        IPCOLiveVM pcoLiveVM,
        IDocumentService documentService,
        IAuthoritativeDocumentSnapshotProvider snapshotProvider,
        IPresentationAvailability availability,
        IUiScheduler scheduler,
        IUiDispatcher dispatcher,
        IErrorReporter errorReporter)
    {
        _manager = manager;
        _libraryVM = libraryVM;
        _presentationVM = presentationVM;
        _pcoLiveVM = pcoLiveVM;
        _documentService = documentService;
        _snapshotProvider = snapshotProvider;
        _availability = availability;
        _dispatcher = dispatcher;
        _errorReporter = errorReporter;

        // The list is filled once before the change handlers are attached.
        AddAllPresentations();

        _libraryVM.Libraries.LibraryCollectionChanged += (_, _) => QueueRefresh();
        _libraryVM.Libraries.CollectionChanged += (_, _) => QueueRefresh();
        _libraryVM.Libraries.PresentationNameChanged += (_) => QueueRefresh();
        // Throttled and then observed on the UI scheduler, so `QueueRefresh` runs on the same
        // thread as the other handlers.
        _availability.WhenChanged
            .Throttle(AvailabilityRefreshDelay, scheduler.Scheduler)
            .ObserveOn(scheduler.Scheduler)
            .Subscribe(_ => QueueRefresh());
        // A change to `ActivePlaylist` on the library view model is raised again as
        // `PlaylistAvailable`.
        LinkProperties(nameof(_libraryVM.ActivePlaylist), nameof(PlaylistAvailable));
        _libraryVM.PropertyChanged += RaiseLinkedValues;
    }

    /// <summary>
    /// Several changes before the dispatcher runs lead to a single update: three events in a row
    /// set the flag three times but queue only one call.
    /// </summary>
    private void QueueRefresh()
    {
        _refreshRequested = true;
        if (_refreshQueued)
        {
            return;
        }

        _refreshQueued = true;
        // Runs at background priority; an exception in the refresh is passed to the error
        // reporter.
        _dispatcher.InvokeAsync(
            RefreshPendingItems,
            DispatcherPriority.Background)
            .ExecuteAsync(exception =>
                _errorReporter.Error(
                    exception,
                    "Refreshing the Quick Search library failed."));
    }

    private void RefreshPendingItems()
    {
        // The queued flag is cleared first, so a change during `UpdateItems` queues another pass.
        _refreshQueued = false;
        if (!_refreshRequested)
        {
            return;
        }

        // `Search` also clears this flag, so a search that starts in between makes the pending
        // refresh do nothing.
        _refreshRequested = false;
        UpdateItems();
    }

    private void UpdateItems()
    {
        // With active text, the search runs again instead, with an empty callback, because a
        // search rebuilds the items itself.
        if (!string.IsNullOrWhiteSpace(_activeSearchText))
        {
            _ = Search(_activeSearchText, () => { });
            return;
        }

        HasStaleSelectionError = false;
        // While the last Core search has failed, the list is left as that search left it.
        if (HasCoreSearchError)
        {
            return;
        }

        _items.Clear();
        AddAllPresentations();

        OnPropertyChanged(nameof(Items));
    }

    /// <summary>
    /// Results are current only if the snapshot is ready and its generation has not changed since
    /// the items were built.
    /// </summary>
    private bool ResultsAreCurrent => _snapshotProvider.IsReady
        && _resultsGeneration == _snapshotProvider.Generation;

    /// <summary>
    /// The cue must be the same object found both in the current results and in one of the
    /// libraries.
    /// </summary>
    public bool IsCurrentResult(DO.Cues.DocumentCue documentCue) => ResultsAreCurrent
        && _items.Contains(
            documentCue,
            ReferenceEqualityComparer.Instance)
        && _libraryVM.Libraries.Any(library => library
            .Contains(documentCue, ReferenceEqualityComparer.Instance));

    public bool ValidateResults(IReadOnlyList<DO.Cues.DocumentCue> documentCues)
    {
        // An empty selection is rejected without setting the stale-selection flag.
        if (documentCues.Count == 0)
        {
            return false;
        }

        if (documentCues.Count == 1)
        {
            if (IsCurrentResult(documentCues[0]))
            {
                return true;
            }
        }
        else if (ResultsAreCurrent)
        {
            // A selection of several cues is compared by reference: every cue must be in the
            // results and in some library.
            var selected = new HashSet<DO.Cues.DocumentCue>(
                documentCues,
                ReferenceEqualityComparer.Instance);
            if (selected.IsSubsetOf(_items)
                && selected.IsSubsetOf(_libraryVM.Libraries.SelectMany(library => library)))
            {
                return true;
            }
        }

        // Every rejected non-empty selection ends here and raises `HasSearchError`.
        HasStaleSelectionError = true;
        return false;
    }

    public bool Open(DO.Cues.DocumentCue documentCue)
    {
        if (!ValidateResults(new[] { documentCue }))
        {
            return false;
        }

        // A cue in the active playlist or the active library is selected directly; otherwise the
        // library with a matching name becomes active, and that library is null if no name
        // matches.
        if ((_manager.ActiveLibraryPlaylist?.Contains(documentCue) == true)
            || (_manager.ActiveLibrary?.Contains(documentCue) == true))
        {
            _manager.ActivePlaylistItem = documentCue;
        }
        else
        {
            _manager.ActiveLibrary = _libraryVM.Libraries.FirstOrDefault(l => l.Name == documentCue.LibraryName);
            _manager.ActivePlaylistItem = documentCue;
        }

        return true;
    }

    public bool AddToPlaylist(IReadOnlyList<DO.Cues.DocumentCue> documentCues)
    {
        if (!ValidateResults(documentCues))
        {
            return false;
        }

        // Clone before handing cues to the active playlist.
        _libraryVM.AddToActivePlaylist([.. documentCues.Select(cue => (DO.Cues.DocumentCue)cue.Clone())]);
        return true;
    }

    public bool LinkToItem(DO.Cues.ProPresenterCue target, DO.Cues.DocumentCue documentCue)
    {
        if (!ValidateResults(new[] { documentCue }))
        {
            return false;
        }

        // A placeholder target is linked through the presentation view model and a PCO cue through
        // the PCO live view model; a missing command or any other target type returns false.
        return target switch
        {
            DO.Cues.PlaceholderCue _ => _presentationVM.LinkDocumentCommand?.Invoke(new(target, documentCue.DocumentAction)) == true,
            DO.Cues.PCO.PCOCueBase _ => _pcoLiveVM.LinkDocumentCommand?.Invoke(new(target, documentCue.DocumentAction)) == true,
            _ => false,
        };
    }

    public Task Search(string searchText, Action completedCallback)
    {
        // Clears a pending refresh, because the search rebuilds the items anyway.
        _refreshRequested = false;
        _activeSearchText = searchText;
        long requestId = Interlocked.Increment(ref _searchRequestId);
        // The generation is captured before the await, so the results can later be matched against
        // the snapshot they came from.
        ulong generation = _snapshotProvider.Generation;
        HasStaleSelectionError = false;
        // Cleared at once, so the old results are not shown while the search runs.
        _items.Clear();

        return SearchCoreAsync(requestId, searchText, generation, completedCallback);
    }

    private async Task SearchCoreAsync(
        long requestId,
        string searchText,
        ulong generation,
        Action completedCallback)
    {
        try
        {
            CorePresentationSearchResults coreResults;
            DO.Cues.DocumentCue[] localMatches;
            try
            {
                coreResults = await _documentService.SearchPresentationsAsync(
                    searchText,
                    generation,
                    string.IsNullOrWhiteSpace(searchText) ? uint.MaxValue : 200);

                // A newer search has started, so this response is dropped; the `finally` block
                // also skips the callback for it.
                if (requestId != Interlocked.Read(ref _searchRequestId))
                {
                    return;
                }

                // A mismatch is thrown and caught below, where it becomes a Core search error if
                // this search is still the newest.
                if (coreResults.Generation != generation)
                {
                    throw new InvalidOperationException(
                        $"Core search generation {coreResults.Generation} did not match requested generation {generation}.");
                }

                // Maps each document ID to its first library cue; cues with an empty ID are left
                // out, and cues that share an ID in several libraries collapse to the first one.
                var presentations = _libraryVM.Libraries
                    .SelectMany(library => library)
                    .Where(cue => cue.DocumentAction.Descriptor.ID != Guid.Empty)
                    .GroupBy(cue => cue.DocumentAction.Descriptor.ID)
                    .ToDictionary(group => group.Key, group => group.First());

                // Preserve Core relevance ordering; GroupBy/ToDictionary deliberately above are
                // only constant-time identity lookups and never keep a second result order.
                localMatches = coreResults.Matches
                    .Where(match => presentations.ContainsKey(match.DocumentId))
                    .Select(match => presentations[match.DocumentId])
                    .ToArray();

                // Checks again after the mapping, because a newer search or a new snapshot makes
                // these matches outdated.
                if (requestId != Interlocked.Read(ref _searchRequestId)
                    || generation != _snapshotProvider.Generation)
                {
                    return;
                }

                // Records the generation of these items for `ResultsAreCurrent`.
                _resultsGeneration = generation;
                // Skips cues already present, so duplicate matches appear only once.
                var existing = new HashSet<DO.Cues.DocumentCue>(_items);
                foreach (DO.Cues.DocumentCue cue in localMatches)
                {
                    if (existing.Add(cue))
                    {
                        _items.Add(cue);
                    }
                }

                HasCoreSearchError = false;
            }
            catch (Exception exception)
            {
                // An error is recorded only if this search is still the newest and the snapshot
                // has not changed; otherwise it is dropped silently.
                if (requestId == Interlocked.Read(ref _searchRequestId)
                    && generation == _snapshotProvider.Generation)
                {
                    Log.Error($"Core presentation search failed without local fallback: {{0}}", exception);
                    HasCoreSearchError = true;
                    _items.Clear();
                }
            }
        }
        finally
        {
            // Only the newest search runs its callback and raises the `Items` change; a superseded
            // search ends with neither.
            if (requestId == Interlocked.Read(ref _searchRequestId))
            {
                completedCallback();
                OnPropertyChanged(nameof(Items));
            }
        }
    }

    private void AddAllPresentations()
    {
        // Records the generation at fill time, so `IsCurrentResult` accepts these cues until the
        // snapshot moves on.
        _resultsGeneration = _snapshotProvider.Generation;
        // Presentations that are still downloading are left out of the full list.
        DO.Cues.DocumentCue[] docCues = _libraryVM.Libraries
            .SelectMany(library => library)
            .Where(cue => !_availability.IsDownloading(cue.DocumentAction.Descriptor.ID, cue.LogicalPath))
            .ToArray();
        // Despite its name, this set holds cues, so a cue that appears more than once is added
        // only once.
        var presentationIDs = new HashSet<DO.Cues.DocumentCue>();
        foreach (DO.Cues.DocumentCue cue in docCues)
        {
            if (presentationIDs.Add(cue))
            {
                _items.Add(cue);
            }
        }
    }
}
