/*
 * Keeps a full-text search index of presentations on top of SearchEngine and runs queries that
 * resolve hits back to document cues. In batch mode, each request waits in a pending map until one
 * second passes with no new request for it. A background-priority UI timer polls that map every
 * 0.1 s and hands due items to StartIndex. StartIndex removes duplicate IDs and runs indexing on
 * the shared worker pool or inline. Indexing clones proto data on the UI dispatcher, then extracts
 * one string per field for the base index.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.Security;
using Pro.Common.Time;
using Pro.DO.Utility;
using Pro.Search;
using Pro.SerializationInterop.RVProtoData;
using Clock = Pro.Common.Time.Clock;
using MatchType = Pro.Search.MatchType;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Indexing;
using ProPresenter.DO.Librarian;
using ProtoAction = Pro.SerializationInterop.RVProtoData.Action;

namespace ProPresenter.DO.Searching;

public class PresentationSearchEngine : SearchEngine
{
    /// <summary>
    /// Timer period for polling the pending map; DelayTime is the quiet period. An item requested
    /// at 0.0 s and again at 0.5 s is indexed on the first tick at or after 1.5 s.
    /// </summary>
    private static readonly TimeSlice IndexInterval = TimeSlice.FromSeconds(0.1);
    private static readonly TimeSlice DelayTime = TimeSlice.FromSeconds(1.0);

    private readonly bool _batchIndexing;
    private readonly IIndexingService? _indexingService;
    /// <summary>
    /// Exists only in batch mode. Each presentation maps to a clock that is restarted on every new
    /// request, which debounces repeated edits.
    /// </summary>
    private readonly Dictionary<IPresentationLoadData, Clock>? _pendingIndexUpdates;
    private readonly bool _useBackgroundIndexing;
    private readonly IUiDispatcher _uiDispatcher;

    protected override int IndexVersion => 1;
    /// <summary>
    /// Each field pairs an analyzer with one or more weight and match-type entries. For example, a
    /// Name match on the front of a term weighs 0.85, while a partial match weighs 0.1. Names here
    /// must match the switch in OnIndexPresentationLoadData.
    /// </summary>
    private static readonly IEnumerable<SearchField> IndexFields =
    [
        new("Content",    AnalyzerType.Sordino, [
            new(0.8, MatchType.TermPrefixFront),
            new(0.3, MatchType.TermPrefix),
            new(0.1, MatchType.TermPartial)
        ]),
        new("Name", AnalyzerType.StandardCasing, [
            new(0.85, MatchType.TermPrefixFront),
            new(0.7, MatchType.TermPrefix),
            new(0.1, MatchType.TermPartial)
        ]),
        new("Notes",      0.2,  MatchType.TermPrefix, AnalyzerType.Simple),
        new("Title",      AnalyzerType.StandardCasing, [
            new(0.85, MatchType.TermPrefixFront),
            new(0.7, MatchType.TermPrefix)
        ]),
        new("Artist",     0.05, MatchType.TermExact, AnalyzerType.Simple),
        new("Author",     0.05, MatchType.TermExact, AnalyzerType.Simple),
        new("Copyright",  0.05, MatchType.TermPartial, AnalyzerType.Simple),
        new("Publisher",  0.05, MatchType.TermExact, AnalyzerType.Simple),
        new("SongNumber", 1.0,  MatchType.PhraseExact, AnalyzerType.Simple)
    ];

    /// <summary>
    /// The default index folder sits under the temp path, named by a hash of the libraries path, so
    /// different library locations get separate indexes.
    /// </summary>
    public PresentationSearchEngine(IIndexingService? indexingService, IUiDispatcher uiDispatcher, string? storagePath = null) :
        this(indexingService, uiDispatcher, storagePath ?? Path.Combine(CommonPaths.Temp, "SearchIndex", CommonPaths.Libraries.Hash(true)), 
            batchIndexing: true, useBackgroundIndexing: true)
    {
    }

    public PresentationSearchEngine(IIndexingService? indexingService, IUiDispatcher uiDispatcher, string storagePath,
        bool batchIndexing, bool useBackgroundIndexing) :
        base(storagePath, IndexFields)
    {
        _indexingService = indexingService;
        _uiDispatcher = uiDispatcher;
        _batchIndexing = batchIndexing;
        _useBackgroundIndexing = useBackgroundIndexing;
        // Caps the number of results a query returns at 100.
        MaxResults = 100;

        if (_batchIndexing)
        {
            _pendingIndexUpdates = new Dictionary<IPresentationLoadData, Clock>();

            // The timer is bound to the UI dispatcher, so ProcessQueue runs on the UI thread at
            // background priority. Nothing here stops the timer.
            var dispatcherTimer = new System.Windows.Threading.DispatcherTimer(
                System.Windows.Threading.DispatcherPriority.Background,
                uiDispatcher.Dispatcher)
            {
                Interval = IndexInterval
            };
            dispatcherTimer.Tick += (s, e) => ProcessQueue();
            dispatcherTimer.Start();
        }
    }

    private void ProcessQueue()
    {
        // ToArray takes a snapshot because the due entries are removed from the dictionary
        // afterwards.
        var pendingPresentations = _pendingIndexUpdates!
            .Where(p => p.Value.ElapsedTime >= DelayTime)
            .Select(p => p.Key)
            .ToArray();

        if (!pendingPresentations.Any())
            return;

        // False means entries are rebuilt even if the presentation is already indexed.
        StartIndex(pendingPresentations, false);
        pendingPresentations.ForEach(c => _pendingIndexUpdates?.Remove(c));
    }

    public void IndexNonIndexedItems(IEnumerable<IPresentationLoadData>? presentationData)
    {
        // Passes true so the base index may skip IDs it already holds; this path bypasses the
        // batch delay.
        StartIndex(presentationData, true);
    }

    public void IndexPresentation(IPresentationLoadData presentation)
    {
        IndexPresentations([presentation]);
    }

    public void IndexPresentations(IEnumerable<IPresentationLoadData> presentations)
    {
        // In batch mode nothing is indexed here; ProcessQueue picks the items up later.
        if (_batchIndexing && _pendingIndexUpdates != null)
        {
            foreach (var presentation in presentations)
            {
                if (_pendingIndexUpdates.TryGetValue(presentation, out var clock))
                    clock.Restart();
                else
                    _pendingIndexUpdates.Add(presentation, new Clock(true));
            }
        }
        else
        {
            StartIndex(presentations, false);
        }
    }

    private void StartIndex(IEnumerable<IPresentationLoadData>? presentationData, bool excludeIndexedIDs)
    {
        // Materializes the input and drops nulls; empty or null input returns before the indexing
        // service is touched.
        presentationData = presentationData?.NonNull().ToArray();
        if (presentationData == null || presentationData.Empty())
            return;

        // Distinct means a presentation passed twice is indexed once.
        var ids = presentationData.Select(data => data?.PresentationID.ToString()!).NotNull().Distinct().ToArray();

        if (_useBackgroundIndexing)
            SharedWorkerPool.Queue.AddJob(() => OnStartIndex(ids, presentationData, excludeIndexedIDs),
                "Indexing Presentations", JobPriority.High);
        else
            OnStartIndex(ids, presentationData, excludeIndexedIDs);
    }

    private void OnStartIndex(IEnumerable<string>? ids,
        IEnumerable<IPresentationLoadData> presentationLoadData, bool excludeIndexedIDs)
    {
        // Reports the number of IDs as the total so progress can advance through
        // IncrementCurrentIndexedCount.
        _indexingService?.SetIsIndexing(true, ids?.Count() ?? 0);

        OnIndexPresentationLoadData(ids, presentationLoadData, excludeIndexedIDs);

        _indexingService?.SetIsIndexing(false, 0);
    }

    private void OnIndexPresentationLoadData(IEnumerable<string>? ids,
        IEnumerable<IPresentationLoadData> presentationData, bool excludeIndexedIDs)
    {
        // The proto data is read and cloned on the UI dispatcher, so the extractor below only
        // touches these clones. If several items share an ID, the first one wins.
        var clonedPresentations = _uiDispatcher.Invoke(() => ids?.ToDictionary(id => id, id =>
            presentationData?.FirstOrDefault(data => data?.PresentationID?.ToString() == id)
                ?.ProtoData?.Clone()!));

        // The base index calls this once per ID and field name. Returning null marks an ID with no
        // presentation.
        base.IndexRange(ids?.NotNull() ?? [], (id, fieldName) =>
        {
            Pro.SerializationInterop.RVProtoData.Presentation? presentation = null;
            if (clonedPresentations != null &&
                !clonedPresentations.TryGetValue(id, out presentation))
                return null!;

            if (presentation == null)
                return null!;

            // Content joins the text of every element on presentation-type slides across all cue
            // actions; other slide kinds are ignored. Any field name not listed throws.
            return fieldName switch
            {
                "Content" => string.Join(" ", presentation?.Cues?.SelectMany(cue => cue?
                        .Actions?.Where(action =>
                            action.ActionTypeDataCase == ProtoAction.ActionTypeDataOneofCase.Slide &&
                            action.Slide?.SlideCase == ProtoAction.Types.SlideType.SlideOneofCase
                                .Presentation)
                    .SelectMany(action =>
                        action.Slide?.Presentation?.BaseSlide?.Elements?.Select(element => element
                            ?.Element_?.Text?.GetAllText()) ?? Enumerable.Empty<string?>()) ??
                    Enumerable.Empty<string?>()) ??
                    Enumerable.Empty<string?>()),

                "Name" => presentation?.Name ?? string.Empty,
                "Notes" => presentation?.Notes ?? string.Empty,
                "Title" => presentation?.Ralvavia?.SongTitle ?? string.Empty,
                "Artist" => presentation?.Ralvavia?.ArtistCredits ?? string.Empty,
                "Author" => presentation?.Ralvavia?.Author ?? string.Empty,
                "Copyright" => presentation?.Ralvavia?.CopyrightYear.ToString() ?? string.Empty,
                "Publisher" => presentation?.Ralvavia?.Publisher ?? string.Empty,
                "SongNumber" => presentation?.Ralvavia?.SongNumber.ToString() ?? string.Empty,

                _ => throw new NotSupportedException()
            };
        }, _indexingService != null ? _indexingService.IncrementCurrentIndexedCount : null, excludeIndexedIDs);
    }

    public void RemoveIndex(DocumentCue cue)
    {
        // Index keys are presentation IDs as strings, the same keys StartIndex builds.
        base.RemoveIndex(cue.DocumentAction.Presentation.ID.ToString());
    }

    public void RemoveOrphanedIndices(IEnumerable<IPresentationLoadData>? presentationData)
    {
        // This query is deferred, so it is re-enumerated on the worker for each ID it checks. With
        // null input the list is empty, and every index entry is removed.
        var existingIDs = presentationData?.Select(data => data?.PresentationID?.ToString()) ?? Enumerable.Empty<string?>();
        SharedWorkerPool.Queue.AddJob(() =>
        {
            base.RemoveIndexIf(id => !existingIDs.Contains(id));
        });
    }
    
    public SearchResult<DocumentCue>[] Search(string searchTerm, IEnumerable<DocumentCue> cues)
    {
        // Each hit ID resolves to the first cue whose presentation ID matches, as a string.
        return base.Search(searchTerm, id => cues.FirstOrDefault(p => p.DocumentAction.Presentation.ID.ToString() == id));
    }
}
