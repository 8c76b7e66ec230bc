/*
 * Runs one batch of import requests, either on the thread pool or as a job on a queue. StartImport
 * may be called only once. It sets up missing-font tracking and then starts RunAsync. RunAsync
 * gives file requests operation ids and asks about same-name media. It then passes requests
 * through the handlers round by round, where the requests a handler adds form the next round.
 * Finally it completes the stored results in request order, updating status, progress and failure
 * reports. _requests, _results, _parents and _expectedDocuments are shared with the handler
 * callbacks and are read and written under _gate. CancelImport sets a flag that the loops check
 * between steps.
 */
using Pro.Common.Background;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Localization.Services;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import.AdditionalInfo;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Media.Services;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Workspaces;
using ProPresenterCore.ProCore.Interop;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ProPresenter.DO.Import;

/// <summary>
/// Runs a batch of import requests: each request passes the handlers in their order, a handler
/// may turn it into new requests (which start again at the first handler), and the results are
/// completed one by one in request order once every handler has run.
/// </summary>
public class ImportProcess : NotifyPropertyChangedBase, IImportProcess
{
    /// <summary>
    /// All requests in the order they were added, originals first and then the children handlers
    /// add. The completion pass follows this order.
    /// </summary>
    private readonly List<IImportRequest> _requests;
    private readonly IRequestHandler[] _handlers;
    private readonly IProCoreInstance _proCore;
    private readonly IMissingFontService? _missingFontService;
    private readonly JobQueue? _queue;
    private readonly ISameNameMediaResolver? _sameNameMediaResolver;
    /// <summary>
    /// A request's key is present once some handler has finished it, even when the stored result is
    /// null. Later handlers in the same round skip a request that has a key.
    /// </summary>
    private readonly Dictionary<IImportRequest, IImportResult?> _results = new();
    /// <summary>
    /// Maps each added request to the request it came from. A request that appears here as a value
    /// was replaced rather than left unsupported.
    /// </summary>
    private readonly Dictionary<IImportRequest, IImportRequest> _parents = new();
    /// <summary>
    /// Keyed by logical path. Only nonzero counts are stored.
    /// </summary>
    private readonly ConcurrentDictionary<string, ulong> _unresolvedMedia = new();
    /// <summary>
    /// Documents announced before the font session exists. StartImport replays them into that
    /// session.
    /// </summary>
    private readonly HashSet<Guid> _expectedDocuments = new();
    private readonly CancellationTokenSource _cancellation = new();
    private readonly ImportProgress _progress;
    private readonly object _gate = new();
    private IFontDetectionSession? _fontSession;
    private double _completedPercentage;
    private IImportRequest? _currentRequest;
    /// <summary>
    /// Checked and set without the lock, so StartImport is meant to be called from a single thread.
    /// </summary>
    private bool _started;

    public ImportProcess( IEnumerable<IImportRequest> requests, IRequestHandler[] handlers, IProCoreInstance proCore, IUiDispatcher dispatcher,
        Pro.Entity.IEntityFactory entityFactory, IMissingFontService missingFontService, JobQueue queue, ITrackedMediaHelpers mediaHelpers,
        ILocalization localization, bool allowSelectPlaylist, ISameNameMediaResolver sameNameMediaResolver,
        CancelledImportWithdrawals cancelledWithdrawals, IWorkspaceService? workspace )
    {
        _requests = requests.ToList();
        // With no handlers, every request of the first round ends up unsupported.
        _handlers = handlers ?? [];
        _proCore = proCore;
        Dispatcher = dispatcher;
        _missingFontService = missingFontService;
        _queue = queue;
        _sameNameMediaResolver = sameNameMediaResolver;
        AllowSelectPlaylist = allowSelectPlaylist;
        // Progress starts from the original requests only. Added requests join it later through
        // AddChild.
        _progress = new ImportProgress( _requests );
    }

    public IUiDispatcher Dispatcher { get; }

    public double CompletedPercentage
    {
        get => _completedPercentage;
        set => SetValue( nameof( CompletedPercentage ), ref _completedPercentage, value );
    }

    public IEnumerable<IImportRequest> CompletedRequests
    {
        // Returns a snapshot taken under the lock, because handlers can add requests while this is
        // being read.
        get { lock ( _gate ) return _requests.Where( r => r.Status is ImportStatus.Succeeded or ImportStatus.Failed ).ToArray(); }
    }

    public IImportRequest? CurrentRequest
    {
        get => _currentRequest;
        set => SetValue( nameof( CurrentRequest ), ref _currentRequest, value );
    }

    public IPowerPointInfo? PowerPointInfo { get; set; }
    public bool ImportCanceled { get; private set; }
    public bool WasCancelled { get; private set; }
    public CancellationToken ImportCancellationToken => _cancellation.Token;
    public bool AllowSelectPlaylist { get; }

    public IImportRequest[] Requests
    {
        get { lock ( _gate ) return _requests.ToArray(); }
    }

    public ILibrary? SelectedLibrary { get; set; }
    public IPlaylist<ProPresenterCue>? SelectedPlaylist { get; set; }
    public IImportRequest? SelectionRequest { get; set; }
    public bool ShowProgressDialog { get; set; } = true;

    /// <summary>Where each imported media reference now lives, by its id.</summary>
    public ConcurrentDictionary<Guid, string> ImportedMediaPaths { get; } = new();

    /// <summary>How many media references of each imported document stayed unresolved.</summary>
    public IReadOnlyDictionary<string, ulong> UnresolvedMediaImports => _unresolvedMedia;

    /// <summary>Gets (file name, error detail) of each request that failed.</summary>
    public Action<string, string>? ReportImportFailure { get; set; }

    /// <summary>Gets the paths of the media files that could not be imported.</summary>
    public Action<IReadOnlyList<string>>? ReportMediaImportFailures { get; set; }

    /// <summary>Gets the requests no handler could take.</summary>
    public Action<IReadOnlyList<IImportRequest>>? ReportUnsupportedFiles { get; set; }

    public event Action<IImportProcess>? ImportComplete;
    public event Action<IImportProcess, IEnumerable<MissingFontInfo>>? MissingFontsDetected;

    public void CancelImport()
    {
        // The flag stops the handler loop and the completion loop at their next check. A handler
        // that is already running stops only if it watches the token.
        ImportCanceled = true;
        _cancellation.Cancel();
        _fontSession?.Cancel();
    }

    public void ExpectImportedDocument( Guid documentId )
    {
        // The document is recorded even before StartImport. It is forwarded to the session right
        // away only if a session already exists.
        lock ( _gate ) _expectedDocuments.Add( documentId );
        _fontSession?.ExpectDocument( documentId );
    }

    public void RecordUnresolvedMediaImport( string logicalPath, ulong unresolvedMediaCount )
    {
        // A zero count is dropped, and a later count for the same path replaces the earlier one.
        if ( unresolvedMediaCount > 0 )
            _unresolvedMedia[logicalPath] = unresolvedMediaCount;
    }

    public IImportResult? GetResultOfRequest( IImportRequest request )
    {
        // Returns null both for a request that has no result yet and for one whose stored result
        // is null.
        lock ( _gate ) return _results.TryGetValue( request, out var result ) ? result : null;
    }

    public void StartImport()
    {
        if ( _started )
            throw new InvalidOperationException( "The import was already started." );
        _started = true;

        _fontSession = _missingFontService?.CreateDetectionSession();
        if ( _fontSession is { } session )
        {
            // The set is copied under the lock, so the session's ExpectDocument runs on the copy.
            lock ( _gate ) _expectedDocuments.ToList().ForEach( session.ExpectDocument );
            session.WhenMissingFontsDetected.Subscribe( fonts => MissingFontsDetected?.Invoke( this, fonts ), session.Dispose );
        }

        ImportPrompt.ImportStarted( this );
        // With a queue, the job blocks on RunAsync, so the job stays busy until the whole import
        // has finished.
        if ( _queue is null )
            _ = Task.Run( RunAsync );
        else
            _queue.AddJob( () => RunAsync().GetAwaiter().GetResult(), nameof( ImportProcess ) );
    }

    private async Task RunAsync()
    {
        try
        {
            // Only top-level file requests without an id get one here. Children take their
            // parent's id in AddRequest, so all requests that come from one file share an id.
            foreach ( var request in Requests.OfType<FileImportRequest>().Where( r => r.OperationId == Guid.Empty ) )
                request.OperationId = Guid.NewGuid();

            // If the same-name question is cancelled, CancelImport runs, the round loop never
            // starts, and the finally block still reports completion.
            await AskAboutSameNameMediaAsync().ConfigureAwait( false );

            // Each round passes its requests through every handler; requests a handler adds form
            // the next round.
            IReadOnlyList<IImportRequest> round = Requests;
            // Example: round one holds r1 and r2, and a handler adds r3 and r4 for r1. Round two
            // then holds only r3 and r4. If round two adds nothing, an empty list comes back and
            // the loop ends.
            while ( round.Count > 0 && !ImportCanceled )
                round = await RunRoundAsync( round ).ConfigureAwait( false );

            // Results are completed only after every round has finished. The completion loop stops
            // early once the import is cancelled.
            await CompleteResultsAsync().ConfigureAwait( false );
        }
        catch ( Exception e )
        {
            // An error here is logged and not rethrown. The finally block still marks the import
            // complete and raises ImportComplete.
            Log.Error( e );
        }
        finally
        {
            // The font session is cancelled or completed to match the cancellation flag. The
            // percentage is set to 1 even after a failure or cancellation.
            WasCancelled = ImportCanceled;
            if ( WasCancelled )
                _fontSession?.Cancel();
            else
                _fontSession?.CompleteTracking();
            CompletedPercentage = 1;
            ImportPrompt.ImportCompleted( this );
            ImportComplete?.Invoke( this );
        }
    }

    private async Task AskAboutSameNameMediaAsync()
    {
        // Only requests that SameNameMediaResolver.Asks accepts are included. If any one of them
        // forces managed media, the single lookup for all of them does too.
        var asked = Requests.OfType<FileImportRequest>().Where( SameNameMediaResolver.Asks ).ToArray();
        if ( _sameNameMediaResolver is null || asked.Length == 0 )
            return;

        var questions = await _sameNameMediaResolver.FindAsync( asked.Select( r => r.FullName ).ToArray(),
            asked.Any( SameNameMediaResolver.ForcesManagedMedia ) ).ConfigureAwait( false );
        // One question covers all the asked requests, and the one answer is then applied to each
        // of them.
        var resolution = questions.Ask();
        if ( resolution.Cancelled )
        {
            CancelImport();
            return;
        }
        foreach ( var request in asked )
            resolution.ApplyTo( request );
    }

    private async Task<IReadOnlyList<IImportRequest>> RunRoundAsync( IReadOnlyList<IImportRequest> round )
    {
        var added = new List<IImportRequest>();

        // These local functions are the callbacks handed to each handler. They capture this
        // round's added list.
        void UpdateStatus( IImportRequest request, ImportStatus status )
        {
            request.Status = status;
            CurrentRequest = request;
        }

        void HandlingComplete( IImportRequest request, RequestHandlerType handlerType, IImportResult result )
        {
            // A second result for the same request replaces the first. The handler type is not
            // stored.
            lock ( _gate ) _results[request] = result;
        }

        void AddRequest( IImportRequest originalRequest, IImportRequest newRequest )
        {
            // A child without an id takes its parent's id, or a new id when the parent is not a
            // file request.
            if ( newRequest is FileImportRequest { OperationId: var id } file && id == Guid.Empty )
                file.OperationId = ( originalRequest as FileImportRequest )?.OperationId ?? Guid.NewGuid();
            lock ( _gate )
            {
                // The child is added to three places at once. It joins the full list, so it
                // completes after the earlier requests. It is linked to its parent, and it goes
                // into the next round.
                _requests.Add( newRequest );
                _parents[newRequest] = originalRequest;
                added.Add( newRequest );
            }
            _progress.AddChild( originalRequest, newRequest );
        }

        foreach ( var handler in _handlers )
        {
            if ( ImportCanceled )
                break;

            IImportRequest[] batch;
            // Each handler gets one batch, in array order. Requests that an earlier handler
            // already finished are left out. Example: with handlers A then B, if A stores a result
            // for r1 only, B is offered r2 alone.
            lock ( _gate ) batch = round.Where( r => !_results.ContainsKey( r ) && handler.CanHandle( r ) ).ToArray();
            if ( batch.Length == 0 )
                continue;

            try
            {
                // Handlers are awaited one after another, never at the same time.
                await handler.HandleAsync( this, _proCore, batch, UpdateStatus, HandlingComplete, AddRequest ).ConfigureAwait( false );
            }
            catch ( Exception e )
            {
                Log.Error( e );
                // A throwing handler fails its whole batch. This replaces any results it had
                // already stored for that batch with ErrorResult.
                foreach ( var request in batch )
                    HandlingComplete( request, RequestHandlerType.Unknown, new ErrorResult( request.Name, e.Message ) );
            }
        }

        // A request a handler replaced by new requests ends with a result of its own; one that no
        // handler took is not supported.
        IImportRequest[] unsupported;
        // A request with no result that has children counts as replaced. It keeps its status and
        // is skipped later. A request with neither a result nor children is unsupported.
        lock ( _gate ) unsupported = round.Where( r => !_results.ContainsKey( r ) && !_parents.ContainsValue( r ) ).ToArray();
        foreach ( var request in unsupported )
        {
            // Unsupported requests are finished in the progress right away, because the completion
            // pass skips requests without a result.
            request.Status = ImportStatus.Failed;
            _progress.Finish( request );
        }
        if ( unsupported.Length > 0 )
            ReportUnsupportedFiles?.Invoke( unsupported );

        // Only the children added during this round are returned, and they become the next round.
        return added;
    }

    private async Task CompleteResultsAsync()
    {
        var failedMedia = new List<string>();
        // The snapshot is in addition order, so parents come before the children they produced.
        foreach ( var request in Requests )
        {
            if ( ImportCanceled )
                break;

            IImportResult? result;
            lock ( _gate )
            {
                // Replaced and unsupported requests have no result. They get no status change and
                // no progress step here.
                if ( !_results.TryGetValue( request, out result ) )
                    continue;
            }

            CurrentRequest = request;
            try
            {
                // A null result, an ErrorResult and an OverwrittenNotImportedResult all fail the
                // request. Only an ErrorResult sends its message to ReportImportFailure.
                if ( result is null or ErrorResult or OverwrittenNotImportedResult )
                {
                    request.Status = ImportStatus.Failed;
                    if ( result is ErrorResult error )
                        ReportImportFailure?.Invoke( request.Name, error.Message );
                    if ( request is FileImportRequest { Filename: var name } file && Pro.Common.FileSystem.FilenameExtensions.IsMediaFile( name ) )
                        failedMedia.Add( file.FullName );
                }
                else
                {
                    // If completion throws, font tracking and the success status are skipped, and
                    // the catch block marks the request failed.
                    await result.CompleteImportAsync( this, request, request.FinalName, Dispatcher ).ConfigureAwait( false );
                    _fontSession?.TrackPresentation( request, result );
                    request.Status = ImportStatus.Succeeded;
                    ReportImported( request, result );
                }
            }
            catch ( Exception e )
            {
                Log.Error( e );
                request.Status = ImportStatus.Failed;
                ReportImportFailure?.Invoke( request.Name, e.Message );
            }

            // Every request that has a result advances the progress, whether it failed or
            // succeeded.
            _progress.Finish( request );
            CompletedPercentage = _progress.Fraction;
        }

        // Failed media files are reported once, as a single list. The list is reported even when
        // cancellation cut the loop short.
        if ( failedMedia.Count > 0 )
            ReportMediaImportFailures?.Invoke( failedMedia );
    }

    /// <summary>
    /// Tells the request's callback what was imported and, for a presentation that did not place
    /// itself, adds its library item to the selected playlist.
    /// </summary>
    private void ReportImported( IImportRequest request, IImportResult result )
    {
        // Only file requests have a completion callback, so other requests report nothing.
        if ( request is not FileImportRequest fileRequest )
            return;

        // A file kept as it is (a PDF, a configuration file) is media that no model was made for.
        ImportedItem item = result switch
        {
            MediaManagementFileImportResult media => new ImportedMedia( media.CreatedMedia.SourceFile, media.CreatedMedia ),
            IImportedFileResult file => new ImportedMedia( file.GetImportedFile( this, request ), null! ),
            _ => new ImportedPresentation( request.FinalName ),
        };
        var callback = fileRequest.CompleteCallback;
        // Only presentations are added to a playlist, and never those built from a
        // MemoryImportResult.
        var addToPlaylist = fileRequest.ShouldAddItemToPlaylist && item is ImportedPresentation && result is not MemoryImportResult;

        Dispatcher.Invoke( () =>
        {
            // On the UI thread, the first library cue whose name matches the final name, ignoring
            // case, is added to the playlist. If no cue matches, nothing is added, but the
            // callback still runs.
            if ( addToPlaylist && SelectedPlaylist is { } playlist
                && SelectedLibrary?.FirstOrDefault( cue => string.Equals( cue.Name, request.FinalName, StringComparison.OrdinalIgnoreCase ) ) is { } libraryCue )
            {
                ImportPrompt.AddToPlaylist( libraryCue, playlist );
            }
            callback?.Invoke( item );
        } );
    }
}
