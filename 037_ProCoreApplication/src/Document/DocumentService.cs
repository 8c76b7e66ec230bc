/*
 * Connects the app to a cloud document service that is fetched in the background when the object
 * is built, and turns that service's protobuf notifications and replies into domain records. At
 * startup it subscribes to the service's notification streams and forwards them into subjects.
 * Notifications that belong to a workspace are dropped unless their path matches the active
 * workspace path. Mutating calls first take a snapshot of the workspace path and generation
 * (WorkspaceContext), then send operation ids and SHA-256 fingerprints, check Core's
 * acknowledgement against what was sent, and throw if the workspace moved on during the call.
 * Library rows and media inventory are each kept under their own lock and only replaced by newer
 * data. A workspace transition saves and clears all of this state, then either commits a new path
 * or puts the saved state back.
 */
using System.Buffers.Binary;
using System.IO;
using System.Reactive.Disposables;
using System.Reactive.Disposables.Fluent;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using Google.Protobuf;
using Pro.CoreApplication.CoreInteraction;
using Pro.CoreApplication.Document.CoreInteraction;
using Pro.CoreApplication.Document.Interaction;
using Pro.Loro;
using Pro.SerializationInterop.RVProtoData.Service.Document;
using Pro.SerializationInterop.RVProtoData.Service.Document.Call;
using Call = Pro.SerializationInterop.RVProtoData.Service.Document.Call;
using CollectionDocumentKind = Pro.SerializationInterop.RVProtoData.Service.Document.Document.Types.Kind;
using LibraryRowsNotification = Pro.SerializationInterop.RVProtoData.Service.Document.Call.LibraryRows;
using NotificationModel = Pro.SerializationInterop.RVProtoData.Service.Document.Notification;
using MediaInventoryNotification = Pro.SerializationInterop.RVProtoData.Service.Document.Notification.Types.MediaInventory;

namespace Pro.CoreApplication.Document
{
 /// <summary>
 /// App-facing document service that exposes observables for reception and
 /// safe methods to add/apply document items
 /// </summary>
 public partial class DocumentService : IDocumentService, IAsyncDisposable
 {
  /// <summary>
  /// Every observable returns its subject directly. The plain subjects send only to current
  /// subscribers, so a notification that arrives before anyone subscribes is lost.
  /// </summary>
  public IObservable<DocumentPatch> WhenPatchReceived => _patchSubject;
  public IObservable<Guid> WhenDocumentRequested => _documentRequestSubject;
  public IObservable<DocumentAdd> WhenDocumentAdded => _documentAddSubject;
  public IObservable<DocumentAvailable> WhenDocumentAvailable =>
    _documentAvailableSubject;
  public IObservable<DocumentRelocate> WhenDocumentRelocated =>
    _documentRelocatedSubject;
  public IObservable<DocumentRemove> WhenDocumentRemoved =>
    _documentRemoveSubject;
  public IObservable<DeviceLocalDocumentState> WhenDeviceLocalStateChanged =>
    _deviceLocalStateSubject;
  public IObservable<CoreDocumentIndex> WhenIndexReceived => _indexSubject;
  public IObservable<UnresolvedLibraryItems>
    WhenUnresolvedLibraryItemsReceived => _unresolvedLibraryItemsSubject;
  public IObservable<LibraryRowsState> WhenLibraryRowsChanged =>
    _libraryRowsSubject;
  /// <summary>
  /// Tracker that catalog-changing calls mark with Begin before they call Core and Finish after it
  /// answers. Finish gets the catalog revision on success and null on failure.
  /// </summary>
  public ILocalCatalogChanges LocalCatalogChanges => _localCatalogChanges;
  /// <summary>
  /// Holds the subjects and every notification subscription made by StartupAsync. DisposeAsync
  /// disposes them all together.
  /// </summary>
  readonly CompositeDisposable _disposables = new ();
  readonly Subject<DocumentPatch> _patchSubject = new ();
  readonly Subject<Guid> _documentRequestSubject = new ();
  readonly Subject<DocumentAdd> _documentAddSubject = new ();
  readonly Subject<DocumentAvailable> _documentAvailableSubject = new ();
  readonly Subject<DocumentRelocate> _documentRelocatedSubject = new ();
  readonly Subject<DocumentRemove> _documentRemoveSubject = new ();
  /// <summary>
  /// ReplaySubject of size one, like the unresolved-items and library-rows subjects below, so a
  /// late subscriber gets the latest value at once.
  /// </summary>
  readonly ReplaySubject<DeviceLocalDocumentState> _deviceLocalStateSubject =
    new (1);
  readonly Subject<CoreDocumentIndex> _indexSubject = new ();
  readonly ReplaySubject<UnresolvedLibraryItems>
    _unresolvedLibraryItemsSubject = new (1);
  readonly ReplaySubject<LibraryRowsState> _libraryRowsSubject = new (1);
  /// <summary>
  /// Guards _libraryRows so the check, merge, store and publish in ApplyLibraryRows happen as one
  /// step. Notification handlers and reply handlers can both get there.
  /// </summary>
  readonly System.Threading.Lock _libraryRowsLock = new ();
  readonly LocalCatalogChanges _localCatalogChanges = new ();
  /// <summary>
  /// Result of StartupAsync. It is null when the service could not be obtained, and GetServiceAsync
  /// turns that null into an exception.
  /// </summary>
  readonly Task<ICoreCloudDocumentService?> _startupTask;
  LibraryRowsState? _libraryRows;
  /// <summary>
  /// Guards _latestMediaInventory and _minimumMediaInventoryGeneration. Code that needs both locks
  /// takes _workspaceGenerationLock first and this lock second.
  /// </summary>
  readonly System.Threading.Lock _mediaInventoryLock = new ();
  MediaInventoryNotification? _latestMediaInventory;
  /// <summary>
  /// Inventories with a lower generation than this are rejected. Invalidation raises it to one past
  /// the last accepted generation, so a late inventory from the old workspace cannot come back.
  /// </summary>
  ulong _minimumMediaInventoryGeneration;
  /// <summary>
  /// Flag that is 1 while a workspace transition is open. It is claimed with CompareExchange and
  /// set back to 0 by EndWorkspaceTransition.
  /// </summary>
  int _workspaceTransitionActive;
  /// <summary>
  /// Guards the workspace path, generation, epoch and activation counter below.
  /// </summary>
  readonly System.Threading.Lock _workspaceGenerationLock = new ();
  /// <summary>
  /// Goes up on every generation invalidation and every activation. A caller compares it with a
  /// value it saved earlier to see whether anything changed while it awaited Core.
  /// </summary>
  ulong _workspaceEpoch;
  /// <summary>
  /// Goes up only when the workspace path is set, cleared or restored. EnsureWorkspaceUnchanged
  /// uses it to spot a switch of workspace during an operation.
  /// </summary>
  ulong _workspaceActivation;
  /// <summary>
  /// Null means the generation is not yet known. ReadWorkspaceAsync and GetWorkspaceContextAsync
  /// fill it in from Core.
  /// </summary>
  ulong? _workspaceGeneration;
  /// <summary>
  /// Null means no workspace is active. While it is null, workspace-scoped notifications are
  /// dropped and every workspace-bound call throws DocumentApplicationException.
  /// </summary>
  string? _workspacePath;
  public DocumentService (
   ICoreApplication coreApplication,
   Pro.Common.Logging.ILogger logger)
  {
   // The subjects are registered for disposal before startup begins, so they are disposed together
   // with the subscriptions that feed them.
   _patchSubject.DisposeWith(_disposables);
   _documentRequestSubject.DisposeWith(_disposables);
   _documentAddSubject.DisposeWith(_disposables);
   _documentAvailableSubject.DisposeWith(_disposables);
   _documentRelocatedSubject.DisposeWith(_disposables);
   _documentRemoveSubject.DisposeWith(_disposables);
   _deviceLocalStateSubject.DisposeWith(_disposables);
   _indexSubject.DisposeWith(_disposables);
   _unresolvedLibraryItemsSubject.DisposeWith(_disposables);
   _libraryRowsSubject.DisposeWith(_disposables);
   // The task is started but not awaited here. Any exception it throws comes out of the first
   // GetServiceAsync call or out of DisposeAsync.
   _startupTask = StartupAsync(coreApplication, logger);
  }
  async Task<ICoreCloudDocumentService?> StartupAsync (
   ICoreApplication coreApplication,
   Pro.Common.Logging.ILogger logger)
  {
   var serviceResult = await coreApplication.GetCoreCloudDocumentServiceAsync()
    .ConfigureAwait(false);
   // A failed lookup leaves every subject without a source. Later calls then fail in
   // GetServiceAsync.
   if (!serviceResult.IsSuccess)
   {
    return null;
   }
   logger.Info(
    $"Subscribing to Cloud Document Service notifications");
   var subscription = serviceResult.Instance.Subscribe(logger);
   // Document-required, patch, device-local-state and media-inventory notifications are not
   // filtered by workspace. The add, available, relocate, remove, index, unresolved-items and
   // library-rows streams are.
   subscription.WhenDocumentRequired
     .Select(d =>
       Guid.Parse(d.Uuid))
     .Subscribe(_documentRequestSubject)
     .DisposeWith(_disposables);
   subscription.WhenPatchReceived
     .Select(d
      => new DocumentPatch(
       Guid.Parse(d.Uuid),
       d.Blob.ToByteArray()))
     .Subscribe(_patchSubject)
     .DisposeWith(_disposables);
   // IsFromActiveWorkspace drops the message when its workspace path is empty or does not match
   // the current one.
   subscription.WhenDocumentAdded
     .Where(IsFromActiveWorkspace)
     .Select(n => n.Added)
     .Select(d
      => new
          DocumentAdd(
       Guid.Parse(d.Uuid),
       d.Path,
       d.Kind.ToDomain()))
     .Subscribe(_documentAddSubject)
     .DisposeWith(_disposables);
   subscription.WhenDocumentAvailable
     .Where(IsFromActiveWorkspace)
     .Select(n => n.Available)
     .Select(d =>
       new DocumentAvailable(
        Guid.Parse(d.Uuid),
        d.Blob.ToByteArray(),
        d.Path,
        d.Kind.ToDomain()))
     .Subscribe(_documentAvailableSubject)
     .DisposeWith(_disposables);
   subscription.WhenDocumentRelocated
     .Where(IsFromActiveWorkspace)
     .Select(n => n.Moved)
     .Select(d =>
      new DocumentRelocate(
       Guid.Parse(d.Uuid),
       d.Path,
       d.Kind.ToDomain(),
       d.Remote,
       string.IsNullOrEmpty(d.PreviousPath)
        ? null
        : d.PreviousPath))
     .Subscribe(_documentRelocatedSubject)
     .DisposeWith(_disposables);
   subscription.WhenDocumentRemoved
     .Where(IsFromActiveWorkspace)
     .Select(n => n.Removed)
     .Select(d
      => new
          DocumentRemove(
       Guid.Parse(d.Uuid),
       d.Kind.ToDomain()))
     .Subscribe(_documentRemoveSubject)
     .DisposeWith(_disposables);
   // Each stream's snapshot and version vector bytes are copied into the domain record. The replay
   // subject then keeps the latest state for later subscribers.
   subscription.WhenDeviceLocalStateChanged
     .Select(
      d => new DeviceLocalDocumentState(
       d.Generation,
       [.. d.Streams.Select(
        stream => new DeviceLocalDocumentStream(
         Guid.Parse(stream.Uuid),
         stream.Snapshot.ToByteArray(),
         stream.VersionVector.ToByteArray()))]))
     .Subscribe(_deviceLocalStateSubject)
     .DisposeWith(_disposables);
   // Media inventory is not republished. It is only stored, for TryGetMediaOccurrenceLocation.
   subscription.WhenMediaInventoryChanged
     .Subscribe(AcceptMediaInventory)
     .DisposeWith(_disposables);
   subscription.WhenIndexReceived
     .Where(IsFromActiveWorkspace)
     .Subscribe(notification =>
     {
      // Conversion happens inside the handler, so a descriptor that fails to parse is logged and
      // later index notifications still get through.
      try
      {
       _indexSubject.OnNext(
        new CoreDocumentIndex(
         new WorkspaceDocumentIndex(
          notification.Index.Generation,
          [.. notification.Index.Documents.Select(
           ToWorkspaceDocumentDescriptor)]),
         notification.Index.CatalogRevision));
      }
      catch (Exception exception)
      {
       logger.Error(exception);
      }
     })
     .DisposeWith(_disposables);
   subscription.WhenUnresolvedLibraryItemsReceived
     .Where(IsFromActiveWorkspace)
     .Subscribe(notification =>
     {
      try
      {
       _unresolvedLibraryItemsSubject.OnNext(
        new UnresolvedLibraryItems(
         notification.UnresolvedLibraryItems.Generation,
         notification.UnresolvedLibraryItems.Paths.ToArray()));
      }
      catch (Exception exception)
      {
       logger.Error(exception);
      }
     })
     .DisposeWith(_disposables);
   subscription.WhenLibraryRowsReceived
     .Where(IsFromActiveWorkspace)
     .Subscribe(notification =>
     {
      try
      {
       // A row set that fails to convert is logged here, and the stored rows stay as they were.
       ApplyLibraryRows(notification.LibraryRows);
      }
      catch (Exception exception)
      {
       logger.Error(exception);
      }
     })
     .DisposeWith(_disposables);
   return serviceResult.Instance;
  }

  /// <summary>
  /// Orders row sets by generation. An older generation is ignored, a newer one replaces the state
  /// with the incoming libraries only, and an equal one is merged in with Merge. For example, with
  /// held generation 5: incoming 4 is dropped, incoming 6 replaces, incoming 5 merges. Every
  /// incoming library is stamped with the notification's revision.
  /// </summary>
  void ApplyLibraryRows (LibraryRowsNotification rows)
  {
   using var rowsLock = _libraryRowsLock.EnterScope();
   var held = _libraryRows;
   if (held != null && rows.Generation < held.Generation)
   {
    return;
   }
   // The incoming list is fully converted before any state is touched. If ToLibraryRow throws, the
   // stored rows stay as they were.
   var incoming = rows.Libraries
    .Select(library => new LibraryRowSet(
     Guid.Parse(library.Uuid),
     library.Folder,
     rows.Revision,
     [.. library.Rows.Select(ToLibraryRow)]))
    .ToList();
   var next = held?.Generation == rows.Generation
    ? held
    : null;
   var merged = next is null
    ? new LibraryRowsState(rows.Generation, incoming)
    : Merge(next, incoming, rows.Complete);
   // Merge returns the held object when nothing changed, so subscribers are not sent an identical
   // state again.
   if (ReferenceEquals(merged, _libraryRows))
   {
    return;
   }
   _libraryRows = merged;
   // Publishing inside the lock makes states reach subscribers in the same order they were stored.
   _libraryRowsSubject.OnNext(merged);
  }

  /// <summary>
  /// Combines same-generation rows. Folders are matched ignoring case. A held library is kept over
  /// an incoming one whenever its revision is equal or higher. A complete update takes the incoming
  /// list as the result. A partial update keeps the held order, replaces folders that were named,
  /// and appends folders that are new. For example, held A r3 and B r3 with partial incoming B r4
  /// and C r4 gives A r3, B r4, C r4, while incoming B r2 would leave B r3 in place.
  /// </summary>
  static LibraryRowsState Merge (
   LibraryRowsState held,
   IReadOnlyList<LibraryRowSet> incoming,
   bool complete)
  {
   // When two held libraries share a folder, only the first one is used for lookups.
   var heldByFolder = held.Libraries
    .DistinctBy(library => library.Folder,
     StringComparer.OrdinalIgnoreCase)
    .ToDictionary(
     library => library.Folder, StringComparer.OrdinalIgnoreCase);
   List<LibraryRowSet> libraries;
   if (complete)
   {
    libraries = incoming.Select(library =>
     heldByFolder.TryGetValue(library.Folder, out var current)
      && current.Revision >= library.Revision
      ? current
      : library)
     .ToList();
   }
   else
   {
    // Reversed before DistinctBy, so when an incoming set names the same folder twice, the last
    // entry wins.
    var named = incoming
     .Reverse()
     .DistinctBy(library => library.Folder,
      StringComparer.OrdinalIgnoreCase)
     .ToDictionary(
      library => library.Folder, StringComparer.OrdinalIgnoreCase);
    libraries = held.Libraries.Select(library =>
      named.TryGetValue(library.Folder, out var current)
       ? heldByFolder.TryGetValue(
          current.Folder,
          out var held)
         && held.Revision >= current.Revision
         ? held
         : current
       : library)
     .ToList();
    libraries.AddRange(incoming.Where(library
     => !heldByFolder.ContainsKey(library.Folder)));
   }
   // Returns the held instance when every entry is the same object in the same order.
   // ApplyLibraryRows then sees the same reference and skips publishing. Otherwise a copy is
   // returned that keeps the generation.
   return libraries.Count == held.Libraries.Count
    && libraries.Zip(held.Libraries)
     .All(pair => ReferenceEquals(pair.First, pair.Second))
    ? held
    : held with { Libraries = libraries };
  }

  /// <summary>
  /// Maps the protobuf row oneof to a LibraryRow. An External row with an empty URL gets a null
  /// URL. An unset or unknown case throws, and that discards the whole row set being applied.
  /// </summary>
  static LibraryRow ToLibraryRow (
   LibraryRowsNotification.Types.Row row) =>
   row.RowCase switch
   {
    LibraryRowsNotification.Types.Row.RowOneofCase.Presentation
     => new LibraryRow.Presentation(
     Guid.Parse(row.Presentation.Uuid),
     row.Presentation.Path,
     row.Presentation.Materialized),
    LibraryRowsNotification.Types.Row.RowOneofCase.Unavailable
     => new LibraryRow.Unavailable(row.Unavailable.Path),
    LibraryRowsNotification.Types.Row.RowOneofCase.External
     => new LibraryRow.External(
     row.External.Path,
     row.External.Url.IsEmpty
      ? null
      : row.External.Url.ToByteArray()),
    var unsupported => throw new InvalidOperationException(
     $"Unknown library row {unsupported}"),
   };

  /// <summary>
  /// Matches a notification to the active workspace by full path, after trimming any trailing
  /// separator and ignoring case. A notification with no workspace path never matches.
  /// </summary>
  bool IsFromActiveWorkspace (NotificationModel notification)
  {
   if (string.IsNullOrEmpty(notification.Workspace?.Path))
   {
    return false;
   }
   using var scope = _workspaceGenerationLock.EnterScope();
   return _workspacePath != null
    && WorkspacePathsEqual(_workspacePath, notification.Workspace.Path);
  }

  /// <summary>
  /// Keeps an inventory only if its generation is at least the minimum and its (generation,
  /// revision) pair is strictly newer than the one held. For example, with (3, 7) held: (3, 7) is
  /// rejected, (3, 8) is kept, (2, 9) is rejected.
  /// </summary>
  void AcceptMediaInventory (MediaInventoryNotification inventory)
  {
   using (_mediaInventoryLock.EnterScope())
   {
    if (inventory.Generation < _minimumMediaInventoryGeneration
     || _latestMediaInventory is not null
      && (inventory.Generation
       < _latestMediaInventory.Generation
       || (inventory.Generation
        == _latestMediaInventory.Generation
        && inventory.Revision
         <= _latestMediaInventory.Revision)))
    {
     return;
    }
    _latestMediaInventory = inventory;
   }
  }

  /// <summary>
  /// Clears the whole workspace state, not only the inventory. So after this call, no workspace is
  /// active until a path is set again.
  /// </summary>
  public void InvalidateMediaInventory()
  {
   using (_workspaceGenerationLock.EnterScope())
   using (_mediaInventoryLock.EnterScope())
   {
    InvalidateWorkspaceState();
   }
  }

  /// <summary>
  /// Opens the only allowed transition. It saves path, generation, a copy of the media inventory
  /// and the minimum generation, then clears them all. Calling Commit on the returned object
  /// activates a new path. Disposing it without Commit puts the saved state back. Either one
  /// releases the flag.
  /// </summary>
  public IDocumentWorkspaceTransition BeginWorkspaceTransition ()
  {
   if (Interlocked.CompareExchange(
    ref _workspaceTransitionActive, 1, 0) != 0)
   {
    throw new InvalidOperationException(
     "A document workspace transition is already active.");
   }
   try
   {
    WorkspaceState state;
    using (_workspaceGenerationLock.EnterScope())
    using (_mediaInventoryLock.EnterScope())
    {
     state = new WorkspaceState(
      _workspacePath,
      _workspaceGeneration,
      _latestMediaInventory?.Clone(),
      _minimumMediaInventoryGeneration);
     InvalidateWorkspaceState();
    }
    return new DocumentWorkspaceTransition(this, state);
   }
   catch
   {
    EndWorkspaceTransition();
    throw;
   }
  }

  /// <summary>
  /// Callers must hold both locks. Raising the activation counter makes any context taken before
  /// this fail EnsureWorkspaceUnchanged.
  /// </summary>
  void InvalidateWorkspaceState ()
  {
   AdvanceWorkspaceActivation();
   _workspaceGeneration = null;
   _workspacePath = null;
   // If no inventory was held, the minimum stays where it was.
   if (_latestMediaInventory != null)
   {
    _minimumMediaInventoryGeneration
     = _latestMediaInventory.Generation + 1;
   }
   _latestMediaInventory = null;
  }

  /// <summary>
  /// The activation counter is raised again rather than set back. So operations that started before
  /// the transition still count as stale after the restore.
  /// </summary>
  void RestoreWorkspaceState (WorkspaceState state)
  {
   using (_workspaceGenerationLock.EnterScope())
   using (_mediaInventoryLock.EnterScope())
   {
    AdvanceWorkspaceActivation();
    _workspacePath = state.Path;
    _workspaceGeneration = state.Generation;
    _latestMediaInventory = state.MediaInventory;
    _minimumMediaInventoryGeneration
     = state.MinimumMediaInventoryGeneration;
   }
   EndWorkspaceTransition();
  }

  /// <summary>
  /// The generation is cleared so the next context reads it fresh from Core. Media inventory stays
  /// cleared, and its minimum is kept.
  /// </summary>
  void CommitWorkspaceTransition (string path)
  {
   ArgumentException.ThrowIfNullOrWhiteSpace(path);
   using (_workspaceGenerationLock.EnterScope())
   {
    AdvanceWorkspaceActivation();
    _workspacePath = path;
    _workspaceGeneration = null;
   }
   EndWorkspaceTransition();
  }

  void EndWorkspaceTransition ()
  {
   // Releases the flag so BeginWorkspaceTransition can succeed again.
   Volatile.Write(ref _workspaceTransitionActive, 0);
  }

  /// <summary>
  /// Sets the path without a transition and without touching media inventory. Contexts taken
  /// earlier become stale.
  /// </summary>
  public void SetActiveWorkspace (string path)
  {
   ArgumentException.ThrowIfNullOrWhiteSpace(path);
   using var scope = _workspaceGenerationLock.EnterScope();
   AdvanceWorkspaceActivation();
   _workspacePath = path;
   _workspaceGeneration = null;
  }

  /// <summary>
  /// Returns false while the generation is unknown, because null never equals a value. The path
  /// comparison ignores case but, unlike WorkspacePathsEqual, does not normalise the paths.
  /// </summary>
  public bool IsWorkspaceActive (string path, ulong generation)
  {
   ArgumentException.ThrowIfNullOrWhiteSpace(path);
   using var scope = _workspaceGenerationLock.EnterScope();
   return _workspaceGeneration == generation
    && string.Equals(
     _workspacePath,
     path,
     StringComparison.OrdinalIgnoreCase);
  }

  /// <summary>
  /// Resolves a media reference only when the inventory is initialized and exactly one reference
  /// carries the id. Take(2) is enough to tell one match from several. Every UUID must parse, an
  /// asset UUID must be present, and the fingerprint must be exactly 32 bytes. For example, two
  /// references with the same id give false.
  /// </summary>
  public bool TryGetMediaOccurrenceLocation (
   Guid referenceId,
   out ProjectedMediaOccurrenceLocation? location)
  {
   using var scope = _mediaInventoryLock.EnterScope();
   var inventory = _latestMediaInventory;
   if (inventory == null || !inventory.Initialized)
   {
    location = null;
    return false;
   }
   var matches = inventory.References
    .Where(candidate => Guid.TryParse(
     candidate.ReferenceUuid,
     out var uuid)
     && uuid == referenceId)
    .Take(2)
    .ToArray();
   if (matches.Length != 1
    || matches[0] is not { } reference
    || !Guid.TryParse(reference.DocumentUuid, out var documentId)
    || !Guid.TryParse(reference.ReferenceUuid, out var occurrenceId)
    || !reference.HasAssetUuid
    || !Guid.TryParse(reference.AssetUuid, out var assetId)
    || reference.DescriptorFingerprint.Length != 32)
   {
    location = null;
    return false;
   }
   location = new ProjectedMediaOccurrenceLocation(
    documentId,
    reference.OccurrencePath,
    occurrenceId,
    assetId,
    reference.DescriptorFingerprint.ToByteArray());
   return true;
  }

  /// <summary>
  /// Saves the path and epoch, asks Core for the workspace outside the lock, then checks again. If
  /// any activation or invalidation happened in between, it throws instead of storing a generation
  /// that belongs to a different state.
  /// </summary>
  public async Task<WorkspaceDocumentIndex> ReadWorkspaceAsync ()
  {
   var service = await GetServiceAsync().ConfigureAwait(false);
   string workspacePath;
   ulong workspaceEpoch;
   using (_workspaceGenerationLock.EnterScope())
   {
    workspacePath = _workspacePath
     ?? throw new DocumentApplicationException(
      "Core document workspace authority is not active.");
    workspaceEpoch = _workspaceEpoch;
   }
   var result = await service.ReadWorkspaceAsync(new ReadWorkspace
   {
    IncludeMediaPlaylistCatalog = false,
    IncludePresentationMetadata = false,
   }).ConfigureAwait(false);
   switch (result.ResultCase)
   {
    case ReadWorkspace.Types.Result.ResultOneofCase.Ok:
     using (_workspaceGenerationLock.EnterScope())
     {
      if (_workspaceEpoch != workspaceEpoch
       || !string.Equals(
        _workspacePath,
        workspacePath,
        StringComparison.OrdinalIgnoreCase))
      {
       throw new DocumentApplicationException(
        "Core document workspace authority changed while reading its document index.");
      }
      // Overwrites any cached generation with the one Core just reported.
      _workspaceGeneration = result.Ok.Generation;
     }
     return new WorkspaceDocumentIndex(
      result.Ok.Generation,
      [.. result.Ok.Documents.Select(ToWorkspaceDocumentDescriptor)]);
    case ReadWorkspace.Types.Result.ResultOneofCase.Error:
     throw DocumentApplicationException.FromError(result.Error);
    default:
     throw new DocumentApplicationException(
      $"Unknown result type detected:{result.ResultCase}.");
   }
  }

  /// <summary>
  /// Only confirms that Core accepted the request. Here the error is passed straight to the
  /// exception constructor rather than through FromError.
  /// </summary>
  public async Task RequestIndexAsync ()
  {
   var service = await GetServiceAsync()
     .ConfigureAwait(false);
   var result = await service.RequestIndexAsync(new RequestIndex())
    .ConfigureAwait(false);
   switch (result.ResultCase)
   {
    case RequestIndex.Types.Result.ResultOneofCase.Ok:
     return;
    case RequestIndex.Types.Result.ResultOneofCase.Error:
     throw new DocumentApplicationException(result.Error);
    default:
     throw new DocumentApplicationException(
      $"Unknown result type detected:{result.ResultCase}.");
   }
  }

  /// <summary>
  /// Reads at the generation the caller supplies. The workspace state is not consulted.
  /// </summary>
  public async Task<WorkspaceDocumentSnapshot> ReadSnapshotAsync (
   Guid documentId,
   DocumentScope scope,
   ulong generation)
  {
   var service = await GetServiceAsync().ConfigureAwait(false);
   var result = await service.ReadSnapshotAsync(new ReadSnapshot
   {
    Uuid = documentId.ToString(),
    Scope = scope switch {
     DocumentScope.Shared => Scope.Shared,
     DocumentScope.DeviceLocal => Scope.DeviceLocal,
     _ => throw new ArgumentOutOfRangeException(nameof(scope), scope, null),
    },
    Generation = generation,
   }).ConfigureAwait(false);
   return result.ResultCase switch
   {
    ReadSnapshot.Types.Result.ResultOneofCase.Ok
     => new WorkspaceDocumentSnapshot(
      result.Ok.Generation,
      result.Ok.Snapshot.ToByteArray(),
      result.Ok.VersionVector.ToByteArray()),
    ReadSnapshot.Types.Result.ResultOneofCase.Error
     => throw DocumentApplicationException.FromError(result.Error),
    _ => throw new DocumentApplicationException(
     $"Unknown result type detected:{result.ResultCase}.")
   };
  }

  public async Task<byte[]> ConvertLegacyIntrinsicAsync (
   IntrinsicDocumentType type,
   byte[] shared,
   byte[]? deviceLocal)
  {
   var service = await GetServiceAsync().ConfigureAwait(false);
   var request = new ConvertLegacyIntrinsic
   {
    Kind = ToProtoIntrinsicDocumentType(type),
    Shared = ByteString.CopyFrom(shared),
   };
   // The device-local part is optional, and the request field is left unset when it is null.
   if (deviceLocal != null)
   {
    request.DeviceLocal = ByteString.CopyFrom(deviceLocal);
   }
   var result = await service.ConvertLegacyIntrinsicAsync(request)
    .ConfigureAwait(false);
   return result.ResultCase switch
   {
    ConvertLegacyIntrinsic.Types.Result.ResultOneofCase.Ok
     => result.Ok.Protobuf.ToByteArray(),
    ConvertLegacyIntrinsic.Types.Result.ResultOneofCase.Error
     => throw DocumentApplicationException.FromError(result.Error),
    _ => throw new DocumentApplicationException(
     $"Unknown result type detected:{result.ResultCase}.")
   };
  }

  public async Task<CorePresentationSearchResults>
   SearchPresentationsAsync (
    string query,
    ulong generation,
    uint limit)
  {
   var service = await GetServiceAsync().ConfigureAwait(false);
   return ToSearchResults(await service.SearchPresentationsAsync(
    new SearchPresentations
    {
     Query = query,
     Generation = generation,
     Limit = limit,
    }).ConfigureAwait(false));
  }

  /// <summary>
  /// Shares ToSearchResults with SearchPresentationsAsync, so both calls report errors and unknown
  /// results the same way.
  /// </summary>
  public async Task<CorePresentationSearchResults>
   MatchPresentationsAsync (
    IReadOnlyList<string> fields,
    ulong generation,
    uint limit)
  {
   var service = await GetServiceAsync().ConfigureAwait(false);
   return ToSearchResults(await service.MatchPresentationsAsync(
    new MatchPresentations
    {
     Fields = { fields },
     Generation = generation,
     Limit = limit,
    }).ConfigureAwait(false));
  }

  static CorePresentationSearchResults ToSearchResults (
   SearchPresentations.Types.Result result) =>
   result.ResultCase switch
   {
    SearchPresentations.Types.Result.ResultOneofCase.Ok =>
     new CorePresentationSearchResults(
      result.Ok.Generation,
      [.. result.Ok.Matches.Select(match =>
       new CorePresentationSearchMatch(
        Guid.Parse(match.Uuid),
        match.Path,
        match.Score))]),
    SearchPresentations.Types.Result.ResultOneofCase.Error
     => throw DocumentApplicationException.FromError(result.Error),
    _ => throw new DocumentApplicationException(
     $"Unknown result type detected:{result.ResultCase}.")
   };

  /// <summary>
  /// Turns a descriptor into the intrinsic or collection form according to its location oneof. A
  /// descriptor with neither is rejected.
  /// </summary>
  static WorkspaceDocumentDescriptor
   ToWorkspaceDocumentDescriptor (
    Call.DocumentDescriptor descriptor)
  {
   var id = Guid.Parse(descriptor.Uuid);
   return descriptor.LocationCase switch
   {
    Call.DocumentDescriptor.LocationOneofCase.IntrinsicKind =>
     new WorkspaceIntrinsicDocumentDescriptor(
      id,
      ToIntrinsicDocumentType((int)descriptor.IntrinsicKind),
      descriptor.SharedMaterialized,
      descriptor.DeviceLocalMaterialized),
    Call.DocumentDescriptor.LocationOneofCase.CollectionKind =>
     new WorkspaceCollectionDocumentDescriptor(
      id,
      ToDomainDocumentType(descriptor.DocumentKind),
      descriptor.Path,
      descriptor.SharedMaterialized,
      descriptor.DeviceLocalMaterialized),
    _ => throw new DocumentApplicationException(
      "Core returned a document descriptor without a location.")
   };
  }

  /// <summary>
  /// The protobuf value is cast by number, so the domain enum must keep the same numeric values. An
  /// undefined number throws.
  /// </summary>
  static IntrinsicDocumentType ToIntrinsicDocumentType (
   int value) =>
   Enum.IsDefined(typeof(IntrinsicDocumentType), value)
    ? (IntrinsicDocumentType)value
    : throw new DocumentApplicationException(
     $"Core returned unknown intrinsic document type {value}.");

  static DocumentType ToDomainDocumentType (
   CollectionDocumentKind type) =>
   type switch
   {
    CollectionDocumentKind.Presentation
     => DocumentType.Presentation,
    CollectionDocumentKind.Theme => DocumentType.Theme,
    CollectionDocumentKind.Effect => DocumentType.Effect,
    CollectionDocumentKind.Transition => DocumentType.Transition,
    _ => throw new DocumentApplicationException(
     $"Core returned unknown collection document type {type}."),
   };

  static CollectionDocumentKind ToProtoDocumentType (
   DocumentType documentType) =>
   documentType switch
   {
    DocumentType.Presentation => CollectionDocumentKind.Presentation,
    DocumentType.Theme => CollectionDocumentKind.Theme,
    DocumentType.Effect => CollectionDocumentKind.Effect,
    DocumentType.Transition => CollectionDocumentKind.Transition,
    _ => throw new ArgumentOutOfRangeException(
     nameof(documentType), documentType, null)
   };

  /// <summary>
  /// Sends only the active path, with no generation. The reply is not checked beyond Ok or Error.
  /// </summary>
  public async Task LoadAsync (
   Guid documentId,
   byte[] data)
  {
   var service = await GetServiceAsync().ConfigureAwait(false);
   var request = new Load
   {
    Workspace = GetActiveWorkspace(),
    Blob = ByteString.CopyFrom(data),
    Uuid = documentId.ToString(),
   };
   var result = await service.LoadAsync(request)
    .ConfigureAwait(false);
   switch (result.ResultCase)
   {
    case Call.Load.Types.Result.ResultOneofCase.Ok:
     return;
    case Call.Load.Types.Result.ResultOneofCase.Error:
     throw DocumentApplicationException.FromError(result.Error);
    default:
     throw new DocumentApplicationException(
      $"Unknown result type detected:{result.ResultCase}.");
   }
  }

  /// <summary>
  /// Sends a patch tied to the current generation. A supplied operation id is reused, so a retry
  /// keeps the same identity. The fingerprint is the SHA-256 of the patch bytes, and a missing
  /// causal base is sent as empty bytes.
  /// </summary>
  public async Task<DocumentPatchAcknowledgement> PatchAsync (
   DocumentPatch patch)
  {
   var service = await GetServiceAsync().ConfigureAwait(false);
   var context = await GetWorkspaceContextAsync(service)
    .ConfigureAwait(false);
   var operationId = patch.OperationId ?? Guid.NewGuid();
   var request = new Patch
   {
    Workspace = context.Workspace,
    Patch_ = ByteString.CopyFrom(patch.Data),
    Uuid = patch.DocumentId.ToString(),
    OperationUuid = operationId.ToString(),
    Generation = context.Generation,
    CausalBaseVersionVector = ByteString.CopyFrom(
     patch.CausalBaseVersionVector ?? Array.Empty<byte>()),
    PatchFingerprint = ByteString.CopyFrom(SHA256.HashData(
     patch.Data)),
    Scope = patch.Scope switch
    {
     DocumentScope.Shared => Scope.Shared,
     DocumentScope.DeviceLocal => Scope.DeviceLocal,
     _ => throw new ArgumentOutOfRangeException(
      nameof(patch.Scope), patch.Scope, null)
    },
   };
   var result = await service.PatchAsync(request)
    .ConfigureAwait(false);
   switch (result.ResultCase)
   {
    case Call.Patch.Types.Result.ResultOneofCase.Ok:
     // If Core acknowledges a different operation or generation, the cached generation is
     // invalidated so the next call reads it again before sending.
     if (!Guid.TryParse(
       result.Ok.OperationUuid,
       out var acknowledgedOperation)
      || acknowledgedOperation != operationId
      || result.Ok.AcceptedGeneration != context.Generation)
     {
      InvalidateWorkspaceGeneration(context);
      throw new DocumentApplicationException(
       "Core acknowledged a different patch operation or workspace generation.");
     }
     // Throws DocumentWorkspaceChangedException if the workspace was switched, or its generation
     // changed, while the patch was in flight.
     EnsureWorkspaceUnchanged(context);
     return new DocumentPatchAcknowledgement(
      acknowledgedOperation,
      result.Ok.AcceptedGeneration,
      result.Ok.DurableVersionVector.ToByteArray(),
      ToMutationOutcome((int)result.Ok.Outcome));
    // On an error reply the cached generation is dropped, so a stale generation is not reused for
    // the next attempt.
    case Call.Patch.Types.Result.ResultOneofCase.Error:
     InvalidateWorkspaceGeneration(context);
     throw DocumentApplicationException.FromError(result.Error);
    default:
     throw new DocumentApplicationException(
      $"Unknown result type detected:{result.ResultCase}.");
   }
  }

  /// <summary>
  /// The generation comes from the caller. No workspace context is read.
  /// </summary>
  public async Task InitializeDeviceLocalAsync (
   Guid documentId,
   byte[] snapshot,
   ulong generation)
  {
   var service = await GetServiceAsync().ConfigureAwait(false);
   var result = await service.InitializeDeviceLocalAsync(new InitializeDeviceLocal
   {
    Uuid = documentId.ToString(),
    Snapshot = ByteString.CopyFrom(snapshot),
    Generation = generation,
   }).ConfigureAwait(false);
   switch (result.ResultCase)
   {
    case Call.InitializeDeviceLocal.Types.Result.ResultOneofCase.Ok:
     return;
    case Call.InitializeDeviceLocal.Types.Result.ResultOneofCase.Error:
     throw DocumentApplicationException.FromError(result.Error);
    default:
     throw new DocumentApplicationException(
      $"Unknown result type detected:{result.ResultCase}.");
   }
  }

  /// <summary>
  /// Publishes a ready document. The acknowledgement must repeat the operation id, the document id
  /// and the generation that were sent. The payload fingerprint is the SHA-256 of the data. On
  /// success the document and catalog revision are reported to the local catalog tracker, and any
  /// rows in the reply are applied.
  /// </summary>
  public async Task<ReadyDocumentPublicationAcknowledgement>
   AddAsync (
    Guid documentId,
    byte[] data,
    string relativeFilePath,
    DocumentType documentType,
    Guid? operationId = null,
    bool listInLibrary = false)
  {
   var service = await GetServiceAsync().ConfigureAwait(false);
   var context = await GetWorkspaceContextAsync(service)
    .ConfigureAwait(false);
   var effectiveOperationId = operationId ?? Guid.NewGuid();
   var request = new Add
   {
    Workspace = context.Workspace,
    Uuid = documentId.ToString(),
    Data = ByteString.CopyFrom(data),
    Path = relativeFilePath,
    Kind = ToProtoDocumentType(documentType),
    OperationUuid = effectiveOperationId.ToString(),
    Generation = context.Generation,
    PayloadFingerprint = ByteString.CopyFrom(SHA256.HashData(data)),
    List = listInLibrary,
   };
   var result = await service.AddAsync(request).ConfigureAwait(false);
   switch (result.ResultCase)
   {
    case Call.Add.Types.Result.ResultOneofCase.Ok:
     if (!Guid.TryParse(
       result.Ok.OperationUuid,
       out var acknowledgedOperation)
      || acknowledgedOperation != effectiveOperationId
      || !Guid.TryParse(
       result.Ok.DocumentUuid,
       out var acknowledgedDocument)
      || acknowledgedDocument != documentId
      || result.Ok.AcceptedGeneration != context.Generation)
     {
      InvalidateWorkspaceGeneration(context);
      throw new DocumentApplicationException(
       "Core acknowledged a different ready-document publication.");
     }
     EnsureWorkspaceUnchanged(context);
     _localCatalogChanges.Finish(
      [documentId],
      context.Generation,
      result.Ok.CatalogRevision);
     // A failure while applying reply rows is only logged, so it cannot fail an add that Core has
     // already accepted.
     ApplyReplyLibraryRows(result.Ok.LibraryRows);
     return new ReadyDocumentPublicationAcknowledgement(
      acknowledgedOperation,
      acknowledgedDocument,
      result.Ok.AcceptedGeneration,
      result.Ok.DurableVersionVector.ToByteArray(),
      ToMutationOutcome((int)result.Ok.Outcome));
    case Call.Add.Types.Result.ResultOneofCase.Error:
     InvalidateWorkspaceGeneration(context);
     throw DocumentApplicationException.FromError(result.Error);
    default:
     throw new DocumentApplicationException(
      $"Unknown result type detected:{result.ResultCase}.");
   }
  }

  /// <summary>
  /// Sorts paths, presentation ids and patches into canonical order and validates them before any
  /// call to Core. The request must target the current workspace and generation. Catalog tracking
  /// for the presentations starts before the call and is finished on every path out of it.
  /// </summary>
  public async Task<DeleteLibrariesAcknowledgement>
   DeleteLibrariesAsync (
    DeleteLibrariesRequest request)
  {
   var sortedPaths = request.LibraryPaths
    .Order(Utf8OrdinalComparer.Instance)
    .ToArray();
   var sortedPresentationIds = request.PresentationIds
    .Order(GuidRfc4122Comparer.Instance)
    .ToArray();
   var sortedPatches = request.IntrinsicPatches
    .OrderBy(patch => patch.DocumentType)
    .ToArray();
   ValidateDeleteLibrariesRequest(
    request,
    sortedPaths,
    sortedPresentationIds,
    sortedPatches);
   var service = await GetServiceAsync().ConfigureAwait(false);
   var context = await GetWorkspaceContextAsync(service)
    .ConfigureAwait(false);
   if (!WorkspacePathsEqual(context.Workspace.Path, request.WorkspacePath)
    || context.Generation != request.Generation)
   {
    throw new DocumentApplicationException(
     "Library deletion proposal does not match the active workspace generation.");
   }
   DeleteLibrariesAcknowledgement acknowledgedDeletion;
   var protoRequest = new DeleteLibraries
   {
    OperationUuid = request.OperationId.ToString(),
    Generation = request.Generation,
    PayloadFingerprint = ByteString.CopyFrom(
     CreateLibraryDeletionPayloadFingerprint(request)),
    Workspace = context.Workspace,
   };
   // Repeated fields are filled in the same order that the payload fingerprint uses.
   protoRequest.LibraryPaths.Add(sortedPaths);
   protoRequest.PresentationUuids.Add(
    sortedPresentationIds.Select(id => id.ToString()));
   protoRequest.IntrinsicPatches.Add(sortedPatches.Select(
    patch => new DeleteLibraries.Types.IntrinsicPatch
    {
     DocumentUuid = patch.DocumentId.ToString(),
     Kind = ToProtoIntrinsicDocumentType(patch.DocumentType),
     Patch = ByteString.CopyFrom(patch.Patch),
     CausalBaseVersionVector = ByteString.CopyFrom(
      patch.CausalBaseVersionVector),
     PatchFingerprint = ByteString.CopyFrom(SHA256.HashData(
      patch.Patch)),
    }));
   _localCatalogChanges.Begin(
    sortedPresentationIds,
    context.Generation);
   DeleteLibraries.Types.Result result;
   try
   {
    result = await service.DeleteLibrariesAsync(protoRequest)
     .ConfigureAwait(false);
   }
   catch
   {
    // A transport failure finishes the tracker with no revision before the exception propagates.
    _localCatalogChanges.Finish(
     sortedPresentationIds,
     context.Generation,
     null);
    throw;
   }
   switch (result.ResultCase)
   {
    case DeleteLibraries.Types.Result.ResultOneofCase.Ok:
     // The tracker is finished with Core's revision before the acknowledgement is checked, so a
     // rejected acknowledgement still closes the change begun above.
     _localCatalogChanges.Finish(
      sortedPresentationIds,
      context.Generation,
      result.Ok.CatalogRevision);
     try
     {
      acknowledgedDeletion
       = ValidateDeleteLibrariesAcknowledgement(
        request,
        result.Ok);
      EnsureWorkspaceUnchanged(context);
     }
     catch
     {
      InvalidateWorkspaceGeneration(context);
      throw;
     }
     break;
    case DeleteLibraries.Types.Result.ResultOneofCase.Error:
     _localCatalogChanges.Finish(
      sortedPresentationIds,
      context.Generation,
      null);
     InvalidateWorkspaceGeneration(context);
     throw DocumentApplicationException.FromError(result.Error);
    default:
     throw new DocumentApplicationException(
      $"Unknown result type detected:{result.ResultCase}.");
   }
   return acknowledgedDeletion;
  }

  /// <summary>
  /// Checks the request before sending. Operation and path must be present. Paths must be nonempty
  /// and unique compared ordinally. Presentation ids must be non-empty and unique. Patches must be
  /// absent only when there are no presentations too. Otherwise there must be exactly one
  /// LibraryData and one PlaylistLibrary patch, each with a distinct non-empty document id. For
  /// example, three presentations with no patches throw.
  /// </summary>
  static void ValidateDeleteLibrariesRequest (
   DeleteLibrariesRequest request,
   IReadOnlyList<string> sortedPaths,
   IReadOnlyList<Guid> sortedPresentationIds,
   IReadOnlyList<DeleteLibrariesIntrinsicPatch> sortedPatches)
  {
   if (request.OperationId == Guid.Empty
    || string.IsNullOrWhiteSpace(request.WorkspacePath))
   {
    throw new DocumentApplicationException(
     "Library deletion requires an operation and active workspace.");
   }
   if (sortedPaths.Count == 0
    || sortedPaths.Any(string.IsNullOrWhiteSpace)
    || sortedPaths.Distinct(StringComparer.Ordinal).Count()
     != sortedPaths.Count)
   {
    throw new DocumentApplicationException(
     "Library deletion requires unique, nonempty library paths.");
   }
   if (sortedPresentationIds.Any(id => id == Guid.Empty)
    || sortedPresentationIds.Distinct().Count()
     != sortedPresentationIds.Count)
   {
    throw new DocumentApplicationException(
     "Library deletion requires unique presentation IDs.");
   }
   if (sortedPatches.Count == 0 && sortedPresentationIds.Count == 0)
   {
    return;
   }
   if (sortedPatches.Count != 2
    || sortedPatches
         .Select(patch => patch.DocumentType)
         .Distinct()
         .Count() != 2
    || !sortedPatches.Any(patch =>
     patch.DocumentType == IntrinsicDocumentType.LibraryData)
    || !sortedPatches.Any(patch =>
     patch.DocumentType == IntrinsicDocumentType.PlaylistLibrary)
    || sortedPatches.Any(patch => patch.DocumentId == Guid.Empty)
    || sortedPatches.Select(patch => patch.DocumentId)
         .Distinct()
         .Count() != 2)
   {
    throw new DocumentApplicationException(
     "Library deletion requires exactly one LibraryData and one PlaylistLibrary patch.");
   }
  }

  /// <summary>
  /// Checks Core's reply against the request. Operation and generation must match. Removed ids must
  /// parse, be unique and equal the requested set. Every durable intrinsic must match a proposed
  /// patch by type and document id, with a version vector that decodes and no repeated type. The
  /// result comes back sorted in canonical order.
  /// </summary>
  static DeleteLibrariesAcknowledgement
   ValidateDeleteLibrariesAcknowledgement (
    DeleteLibrariesRequest request,
    DeleteLibraries.Types.Result.Types.Ok acknowledgement)
  {
   if (!Guid.TryParse(
      acknowledgement.OperationUuid,
      out var operationId)
    || operationId != request.OperationId
    || acknowledgement.AcceptedGeneration != request.Generation)
   {
    throw new DocumentApplicationException(
     "Core acknowledged a different library deletion operation or workspace generation.");
   }
   var removedIds = new HashSet<Guid>();
   foreach (var encoded in acknowledgement.RemovedPresentationUuids)
   {
    if (!Guid.TryParse(encoded, out var id) || !removedIds.Add(id))
    {
     throw new DocumentApplicationException(
      "Core returned an invalid or duplicate removed presentation ID.");
    }
   }
   if (!removedIds.SetEquals(request.PresentationIds))
   {
    throw new DocumentApplicationException(
     "Core acknowledged a different library presentation set.");
   }
   // ToDictionary cannot meet duplicate types here, because validation already required the two
   // patch types to differ.
   var patchesByType = request.IntrinsicPatches.ToDictionary(
    patch => patch.DocumentType);
   var durableByType = new Dictionary
    <IntrinsicDocumentType, DeleteLibrariesDurableIntrinsic>();
   foreach (var durable
    in acknowledgement.DurableIntrinsics)
   {
    var type = ToIntrinsicDocumentType((int)durable.Kind);
    if (!patchesByType.TryGetValue(type, out var proposal)
     || !Guid.TryParse(
      durable.DocumentUuid,
      out var documentId)
     || documentId != proposal.DocumentId
     || !TryDecodeVersionVector(
      durable.DurableVersionVector,
      out var versionVector)
     || !durableByType.TryAdd(
      type,
      new DeleteLibrariesDurableIntrinsic(
       documentId,
       type,
       versionVector)))
    {
     throw new DocumentApplicationException(
      "Core returned an invalid, duplicate, or mismatched durable intrinsic.");
    }
   }
   if (durableByType.Count != patchesByType.Count
    || !durableByType.Keys.ToHashSet()
     .SetEquals(patchesByType.Keys))
   {
    throw new DocumentApplicationException(
     "Core acknowledged a different intrinsic set.");
   }
   var outcome = acknowledgement.Outcome switch
   {
    DeleteLibraries.Types.Result.Types.Outcome.Applied
     => DeleteLibrariesOutcome.Applied,
    DeleteLibraries.Types.Result.Types.Outcome.AlreadyApplied
     => DeleteLibrariesOutcome.AlreadyApplied,
    DeleteLibraries.Types.Result.Types.Outcome.DuplicatesMerged
     => DeleteLibrariesOutcome.DuplicatesMerged,
    _ => throw new DocumentApplicationException(
     $"Core returned unknown library deletion outcome {acknowledgement.Outcome}.")
   };
   return new DeleteLibrariesAcknowledgement(
    operationId,
    acknowledgement.AcceptedGeneration,
    outcome,
    [.. removedIds.Order(GuidRfc4122Comparer.Instance)],
    [.. durableByType.Values.OrderBy(
     intrinsic => intrinsic.DocumentType)]);
  }

  /// <summary>
  /// An empty vector counts as invalid. A non-empty one is accepted only if Loro can decode it. The
  /// bytes returned are exactly the bytes Core sent.
  /// </summary>
  static bool TryDecodeVersionVector (
   ByteString encoded,
   out byte[] versionVector)
  {
   versionVector = encoded.ToByteArray();
   if (versionVector.Length == 0)
   {
    return false;
   }
   try
   {
    using var decoded = VersionVector.Decode(versionVector);
    return true;
   }
   catch (LoroException)
   {
    return false;
   }
  }

  /// <summary>
  /// SHA-256 over the deletion in its canonical order: each library path, each presentation id
  /// (RFC 4122 bytes) and each intrinsic patch (document id, type and patch fingerprint).
  /// </summary>
  static byte[] CreateLibraryDeletionPayloadFingerprint (
   DeleteLibrariesRequest request)
  {
   // Paths are length-prefixed while ids and fingerprints are fixed-width, so nearby fields cannot
   // run together. For example, ("ab", "c") and ("a", "bc") produce different bytes.
   using var payload = new MemoryStream();
   foreach (var path in request.LibraryPaths.Order(Utf8OrdinalComparer.Instance))
   {
    var bytes = System.Text.Encoding.UTF8.GetBytes(path);
    // BitConverter writes the 4-byte length in the machine's byte order.
    payload.Write(BitConverter.GetBytes(bytes.Length));
    payload.Write(bytes);
   }
   foreach (var id in request.PresentationIds.Order(GuidRfc4122Comparer.Instance))
    payload.Write(id.ToByteArray(bigEndian: true));
   foreach (var patch in request.IntrinsicPatches.OrderBy(patch => patch.DocumentType))
   {
    payload.Write(patch.DocumentId.ToByteArray(bigEndian: true));
    // The type is written as its 4-byte numeric value.
    payload.Write(BitConverter.GetBytes((int)patch.DocumentType));
    payload.Write(SHA256.HashData(patch.Patch));
   }
   return SHA256.HashData(payload.ToArray());
  }

  /// <summary>
  /// Orders GUIDs by their 16 big-endian (RFC 4122) bytes, compared one byte at a time.
  /// </summary>
  sealed class GuidRfc4122Comparer : IComparer<Guid>
  {
   public static GuidRfc4122Comparer Instance { get; } = new ();

   public int Compare (Guid left, Guid right)
   {
    Span<byte> leftBytes = stackalloc byte[16];
    Span<byte> rightBytes = stackalloc byte[16];
    _ = left.TryWriteBytes(leftBytes, bigEndian: true, out _);
    _ = right.TryWriteBytes(rightBytes, bigEndian: true, out _);
    return leftBytes.SequenceCompareTo(rightBytes);
   }
  }

  /// <summary>
  /// Compares UTF-8 bytes, which gives Unicode code point order. UTF-16 ordinal comparison does not
  /// give that order for characters beyond U+FFFF. Null strings throw.
  /// </summary>
  sealed class Utf8OrdinalComparer : IComparer<string>
  {
   public static Utf8OrdinalComparer Instance { get; } = new ();

   public int Compare (string? left, string? right)
   {
    ArgumentNullException.ThrowIfNull(left);
    ArgumentNullException.ThrowIfNull(right);
    return Encoding.UTF8.GetBytes(left).AsSpan()
     .SequenceCompareTo(Encoding.UTF8.GetBytes(right));
   }
  }

  /// <summary>
  /// Cast by number, so both enums must share their values. Undefined values are rejected.
  /// </summary>
  private static Pro.SerializationInterop.RVProtoData.Service.Document.Intrinsic.Types.Kind
   ToProtoIntrinsicDocumentType (IntrinsicDocumentType type) =>
   Enum.IsDefined(type)
    ? (Pro.SerializationInterop.RVProtoData.Service.Document.Intrinsic.Types.Kind)type
    : throw new DocumentApplicationException(
     $"Unknown intrinsic document type {type}.");

  /// <summary>
  /// Both paths go through Path.GetFullPath, which resolves relative paths against the current
  /// directory, then lose any trailing separator and are compared ignoring case. For example,
  /// "C:\W\" equals "c:\w".
  /// </summary>
  static bool WorkspacePathsEqual (
   string left,
   string right) =>
   string.Equals(
    Path.TrimEndingDirectorySeparator(Path.GetFullPath(left)),
    Path.TrimEndingDirectorySeparator(Path.GetFullPath(right)),
    StringComparison.OrdinalIgnoreCase);

  /// <summary>
  /// Writes an 8-byte little-endian length, then the data, into the running hash.
  /// </summary>
  static void AppendLengthPrefixed (
   IncrementalHash hash,
   ReadOnlySpan<byte> data)
  {
   Span<byte> length = stackalloc byte[8];
   BinaryPrimitives.WriteUInt64LittleEndian(
    length,
    (ulong)data.Length);
   hash.AppendData(length);
   hash.AppendData(data);
  }

  /// <summary>
  /// Hashes the 16 RFC 4122 bytes of the id, and throws if they could not all be written.
  /// </summary>
  static void AppendGuid (IncrementalHash hash, Guid id)
  {
   Span<byte> raw = stackalloc byte[16];
   if (!id.TryWriteBytes(raw, bigEndian: true, out var written)
    || written != raw.Length)
   {
    throw new DocumentApplicationException(
     $"Could not encode UUID {id} in RFC 4122 byte order.");
   }
   hash.AppendData(raw);
  }

  /// <summary>
  /// Returns the cached generation when there is one. Otherwise it reads it from Core outside the
  /// lock and stores it only if neither epoch nor path changed meanwhile. If they did change, the
  /// loop starts again, whether Core succeeded or failed, and there is no limit on the number of
  /// rounds.
  /// </summary>
  async Task<WorkspaceContext> GetWorkspaceContextAsync (
   ICoreCloudDocumentService service)
  {
   while (true)
   {
    string workspacePath;
    ulong workspaceEpoch;
    using (_workspaceGenerationLock.EnterScope())
    {
     workspacePath = _workspacePath
      ?? throw new DocumentApplicationException(
       "Core document workspace authority is not active.");
     workspaceEpoch = _workspaceEpoch;
     if (_workspaceGeneration is { } cachedGeneration)
     {
      return new WorkspaceContext(
       new Call.Workspace { Path = workspacePath },
       cachedGeneration,
       workspaceEpoch,
       _workspaceActivation);
     }
    }

    var result = await service.ReadWorkspaceAsync(new ReadWorkspace
    {
     IncludeMediaPlaylistCatalog = false,
     IncludePresentationMetadata = false,
    }).ConfigureAwait(false);
    if (result.ResultCase != ReadWorkspace.Types.Result.ResultOneofCase.Ok)
    {
     using var staleFailureEvidenceScope
      = _workspaceGenerationLock.EnterScope();
     if (_workspaceEpoch != workspaceEpoch
      || !string.Equals(
       _workspacePath,
       workspacePath,
       StringComparison.OrdinalIgnoreCase))
     {
      continue;
     }
     throw result.ResultCase switch
     {
      ReadWorkspace.Types.Result.ResultOneofCase.Error
       => DocumentApplicationException.FromError(result.Error),
      _ => new DocumentApplicationException(
       $"Unknown result type detected:{result.ResultCase}.")
     };
    }
    using (var evidenceScope = _workspaceGenerationLock.EnterScope())
    {
     if (_workspaceEpoch != workspaceEpoch
      || !string.Equals(
       _workspacePath,
       workspacePath,
       StringComparison.OrdinalIgnoreCase))
     {
      continue;
     }
     // A generation stored by another caller within the same epoch is kept, so the first value
     // stored wins.
     var generation = _workspaceGeneration
      ?? result.Ok.Generation;
     _workspaceGeneration ??= generation;
     return new WorkspaceContext(
      new Call.Workspace { Path = workspacePath },
      _workspaceGeneration.Value,
      workspaceEpoch,
      _workspaceActivation);
    }
   }
  }

  /// <summary>
  /// Throws DocumentWorkspaceChangedException if the workspace was reactivated, or a known
  /// generation differs from the one the operation used. A generation that was cleared by
  /// invalidation does not count as a change here.
  /// </summary>
  void EnsureWorkspaceUnchanged (WorkspaceContext context)
  {
   using var scope = _workspaceGenerationLock.EnterScope();
   if (_workspaceActivation != context.Activation
    || _workspaceGeneration is { } generation
     && generation != context.Generation)
   {
    throw new DocumentWorkspaceChangedException();
   }
  }

  /// <summary>
  /// Clears the cached generation only if the state still matches what the context saw. This keeps
  /// a late failure from wiping a newer generation. Raising the epoch makes in-flight context reads
  /// start again.
  /// </summary>
  void InvalidateWorkspaceGeneration (WorkspaceContext context)
  {
   using var scope = _workspaceGenerationLock.EnterScope();
   if (_workspaceEpoch != context.Epoch
    || _workspaceGeneration != context.Generation
    || !string.Equals(
     _workspacePath,
     context.Workspace.Path,
     StringComparison.OrdinalIgnoreCase))
   {
    return;
   }
   AdvanceWorkspaceEpoch();
   _workspaceGeneration = null;
  }

  void AdvanceWorkspaceEpoch ()
  {
   _workspaceEpoch++;
  }

  /// <summary>
  /// Every activation also raises the epoch, so checks that look only at the epoch see activations
  /// too.
  /// </summary>
  void AdvanceWorkspaceActivation ()
  {
   _workspaceActivation++;
   AdvanceWorkspaceEpoch();
  }

  sealed record WorkspaceState(
   string? Path,
   ulong? Generation,
   MediaInventoryNotification? MediaInventory,
   ulong MinimumMediaInventoryGeneration);

  /// <summary>
  /// Swapping the owner to null makes Commit and Dispose act at most once between them. Dispose
  /// after Commit does nothing, while Commit after Dispose or a second Commit throws.
  /// </summary>
  sealed class DocumentWorkspaceTransition : IDocumentWorkspaceTransition
  {
   DocumentService? _owner;
   readonly WorkspaceState _state;

   public DocumentWorkspaceTransition (
    DocumentService owner,
    WorkspaceState state)
   {
    _owner = owner;
    _state = state;
   }

   public void Commit (string path)
   {
    ArgumentException.ThrowIfNullOrWhiteSpace(path);
    var owner = Interlocked.Exchange(ref _owner, null)
     ?? throw new InvalidOperationException(
      "The document workspace transition is no longer active.");
    owner.CommitWorkspaceTransition(path);
   }

   public void Dispose ()
   {
    Interlocked.Exchange(ref _owner, null)
     ?.RestoreWorkspaceState(_state);
   }
  }

  /// <summary>
  /// Workspace, generation, epoch and activation as they were when an operation started. Later
  /// checks compare against it.
  /// </summary>
  sealed record WorkspaceContext(
   Call.Workspace Workspace,
   ulong Generation,
   ulong Epoch,
   ulong Activation);

  /// <summary>
  /// Gives only the active path, without a generation. Load, Relocate, AvailablePath and Remove
  /// send their requests with it.
  /// </summary>
  private Call.Workspace GetActiveWorkspace ()
  {
   using var scope = _workspaceGenerationLock.EnterScope();
   return new Call.Workspace
   {
    Path = _workspacePath ?? throw new DocumentApplicationException(
     "Core document workspace authority is not active.")
   };
  }

  /// <summary>
  /// Maps Core's outcome by its number: 0 Applied, 1 AlreadyApplied, 2 NoChange. Any other value
  /// throws.
  /// </summary>
  static DocumentMutationOutcome ToMutationOutcome (int outcome)
   => outcome switch
   {
    0 => DocumentMutationOutcome.Applied,
    1 => DocumentMutationOutcome.AlreadyApplied,
    2 => DocumentMutationOutcome.NoChange,
    _ => throw new DocumentApplicationException(
     $"Core returned unknown mutation outcome {outcome}.")
   };

  /// <summary>
  /// Wraps a catalog change so the tracker always gets its Finish: with the revision on success, or
  /// null if the change throws. Getting the context may call Core to learn the generation.
  /// </summary>
  async Task<ulong> TrackLocalCatalogChangeAsync (
   ICoreCloudDocumentService service,
   Guid documentId,
   Func<Task<ulong>> change)
  {
   var context = await GetWorkspaceContextAsync(service)
    .ConfigureAwait(false);
   var trackedGeneration = context.Generation;
   _localCatalogChanges.Begin([documentId], trackedGeneration);
   ulong revision;
   try
   {
    revision = await change().ConfigureAwait(false);
   }
   catch
   {
    _localCatalogChanges.Finish(
     [documentId],
     trackedGeneration,
     null);
    throw;
   }
   _localCatalogChanges.Finish(
    [documentId],
    trackedGeneration,
    revision);
   return revision;
  }

  public async Task RelocateAsync(
   Guid documentId,
   DocumentType documentType,
   string toRelativeFilePath,
   bool relist = false)
  {
   var service = await GetServiceAsync().ConfigureAwait(false);
   var request = new Relocate
   {
    Workspace = GetActiveWorkspace(),
    Uuid = documentId.ToString(),
    Path = toRelativeFilePath,
    Kind = ToProtoDocumentType(documentType),
    Relist = relist,
   };
   LibraryRowsNotification? rows = null;
   // The reply rows are captured by the callback and applied only after tracking finishes. An
   // error reply throws first, so no rows are applied.
   await TrackLocalCatalogChangeAsync(service, documentId, async () =>
   {
    var result = await service.RelocateAsync(request).ConfigureAwait(false);
    rows = result.ResultCase == Call.Relocate.Types.Result.ResultOneofCase.Ok
     ? result.Ok.LibraryRows
     : null;
    return result.ResultCase switch
    {
     Call.Relocate.Types.Result.ResultOneofCase.Ok
      => result.Ok.CatalogRevision,
     Call.Relocate.Types.Result.ResultOneofCase.Error => throw
      DocumentApplicationException.FromError(result.Error),
     _ => throw new DocumentApplicationException(
      $"Unknown result type detected:{result.ResultCase}.")
    };
   }).ConfigureAwait(false);
   ApplyReplyLibraryRows(rows);
  }

  public async Task<string> AvailablePathAsync(
   DocumentType documentType,
   string relativeFilePath,
   IEnumerable<string> reserved)
  {
   var service = await GetServiceAsync().ConfigureAwait(false);
   // Reserved paths go to Core along with the requested path.
   var result = await service.AvailablePathAsync(new AvailablePath
   {
    Workspace = GetActiveWorkspace(),
    Kind = ToProtoDocumentType(documentType),
    Path = relativeFilePath,
    Reserved = { reserved },
   }).ConfigureAwait(false);
   return result.ResultCase switch
   {
    Call.AvailablePath.Types.Result.ResultOneofCase.Ok
     => result.Ok.Path,
    Call.AvailablePath.Types.Result.ResultOneofCase.Error
     => throw DocumentApplicationException.FromError(result.Error),
    _ => throw new DocumentApplicationException(
     $"Unknown result type detected:{result.ResultCase}.")
   };
  }

  public async Task RemoveAsync(
   Guid documentId,
   DocumentType documentType,
   bool unlist = false)
  {
   var service = await GetServiceAsync().ConfigureAwait(false);
   var request = new Remove
   {
    Workspace = GetActiveWorkspace(),
    Uuid = documentId.ToString(),
    Kind = ToProtoDocumentType(documentType),
    Unlist = unlist,
   };
   LibraryRowsNotification? rows = null;
   await TrackLocalCatalogChangeAsync(service, documentId, async () =>
   {
    var result = await service.RemoveAsync(request).ConfigureAwait(false);
    rows = result.ResultCase == Call.Remove.Types.Result.ResultOneofCase.Ok
     ? result.Ok.LibraryRows
     : null;
    return result.ResultCase switch
    {
     Call.Remove.Types.Result.ResultOneofCase.Ok
      => result.Ok.CatalogRevision,
     Call.Remove.Types.Result.ResultOneofCase.Error => throw
      DocumentApplicationException.FromError(result.Error),
     _ => throw new DocumentApplicationException(
      $"Unknown result type detected:{result.ResultCase}.")
    };
   }).ConfigureAwait(false);
   ApplyReplyLibraryRows(rows);
  }

  /// <summary>
  /// Unlike Relocate and Remove, this call is tied to a generation but is not tracked in the local
  /// catalog. An error reply invalidates the cached generation.
  /// </summary>
  public async Task UnlistItemAsync(string libraryFolder, string corePath)
  {
   ArgumentException.ThrowIfNullOrEmpty(libraryFolder);
   ArgumentException.ThrowIfNullOrEmpty(corePath);
   var service = await GetServiceAsync().ConfigureAwait(false);
   var context = await GetWorkspaceContextAsync(service).ConfigureAwait(false);
   var request = new UnlistItem
   {
    Workspace = context.Workspace,
    Generation = context.Generation,
    LibraryFolder = libraryFolder,
    Path = corePath,
   };
   var result = await service.UnlistItemAsync(request).ConfigureAwait(false);
   switch (result.ResultCase)
   {
    case UnlistItem.Types.Result.ResultOneofCase.Ok:
     ApplyReplyLibraryRows(result.Ok.LibraryRows);
     return;
    case UnlistItem.Types.Result.ResultOneofCase.Error :
     InvalidateWorkspaceGeneration(context);
     throw DocumentApplicationException.FromError(result.Error);
    default:
     throw new DocumentApplicationException(
      $"Unknown result type detected:{result.ResultCase}.");
   }
  }

  /// <summary>
  /// A null reply carries no rows, so nothing happens. Failures are logged instead of thrown,
  /// because the operation that produced the rows has already succeeded in Core.
  /// </summary>
  public void ApplyReplyLibraryRows (LibraryRowsNotification? rows)
  {
   if (rows == null)
   {
    return;
   }
   try
   {
    ApplyLibraryRows(rows);
   }
   catch (Exception exception)
   {
    Common.Logging.Log.Error(exception);
   }
  }
  /// <summary>
  /// Awaits startup on every call; once it has finished, this returns at once. A null service
  /// becomes DocumentApplicationException, and a startup exception is thrown again.
  /// </summary>
  async Task<ICoreCloudDocumentService> GetServiceAsync()
  {
   return await _startupTask.ConfigureAwait(false)
    ?? throw new DocumentApplicationException(
     "Cloud Document Service is not available.");
  }

  public async ValueTask DisposeAsync()
  {
   // Waits for startup so that the subscriptions it adds are in the composite before it is
   // disposed.
   await _startupTask.ConfigureAwait(false);
   _disposables.Dispose();
  }
 }
}
