using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Dispatcher;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Pro.DO.Storage;
using Pro.Common.Background;
using Pro.Common.Logging;
using Pro.Common.Components.Reversibility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Persistence;
using Pro.DO.Triggering;
using Pro.Entity.Properties;
using Pro.Localization.Services;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.Presentation;
using Pro.UI.DialogService;
using ADocumentType = Pro.CoreApplication.Document.DocumentType;
using FilePath = Pro.DO.Storage.RelativePath;
using IPresentation = ProPresenter.DO.Presentation.IPresentation;
using LibraryDocumentType = Pro.Entity.Persistence.DocumentType;

namespace ProPresenter.DO.Librarian;

/// <summary>
/// The data syncer of a presentation library.
/// </summary>
[Disposable(nameof(_fileSubscription), nameof(_arrivalSubscription))]
public sealed partial class PresentationEntitySyncer : IPresentationDataSyncer, IDisposable
{
    private readonly IMessageDialogService _messageDialogService;
    private readonly ILocalization _localization;
    private readonly ICommonPathsWrapper _commonPathsWrapper;
    private readonly System.IO.Abstractions.IFileSystem _fileSystem;
    private readonly IDocumentLifecycleService _lifecycleService;
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IPresentationFactory _presentationFactory;
    private readonly IUiScheduler _scheduler;
    private readonly IUiDispatcher _dispatcher;
    private readonly IActionBinderFactory _actionBinderFactory;
    private readonly Pro.Entity.Persistence.ICollectionStorage _collectionStorage;
    private readonly Action<IPresentationLoadData> _onPresentationDataChanged;
    private readonly Action<DocumentCue> _onAdd;
    private readonly Action<Guid> _onRemove;
    private readonly Action<IPresentation, string> _onRename;
    private readonly System.Predicate<string> _isClaimedLibraryFolder;
    private readonly IDisposable _fileSubscription;
    private readonly IDisposable _arrivalSubscription;
    private readonly Pro.Entity.Persistence.ICollectionStorage.ObservationDetails _observationDetails;
    private readonly ConcurrentDictionary<Guid, SyncerData> _syncers = new();
    private readonly Lock _renameWorkGate = new();
    private Task _renameWork = Task.CompletedTask;
    // The documents parked here rest on disk and materialize on demand.
    private readonly ConcurrentDictionary<Guid, string> _unloaded = new();
    // Unloaded documents whose storage file is being relocated in the background.
    private readonly ConcurrentDictionary<Guid, byte> _relocating = new();
    // Documents whose storage file moved to a folder outside this library, with that folder.
    private readonly ConcurrentDictionary<Guid, Departure> _departed = new();
    // Per-document gates serializing residency changes.
    private readonly ConcurrentDictionary<Guid, Lock> _residencyGates = new();
    // Models materialized but not yet published.
    private readonly ConcurrentDictionary<Guid, IPresentation> _materialized = new();

    // The folder of this library in storage.
    private string LibraryName
    {
        get => _observationDetails.Folder;
        set => _observationDetails.Folder = value;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="PresentationEntitySyncer"/> class
    /// observing the presentation library in the specified folder.
    /// </summary>
    /// <param name="libraryName">The name of the existing presentation library folder.</param>
    /// <param name="commonPathsWrapper">The common paths wrapper of the ProPresenter data repository.</param>
    /// <param name="collectionStorage">The file storage implementation.</param>
    /// <param name="messageDialogService">The message dialog service.</param>
    /// <param name="localization">The localization service.</param>
    /// <param name="lifecycleService">The document lifecycle lease service.</param>
    /// <param name="onAdd">Callback when a new document appears in the library folder.</param>
    /// <param name="onRemove">Callback when a document is removed from the library folder.</param>
    /// <param name="onRename">Callback when a document in the library folder is renamed.</param>
    /// <param name="onPresentationDataChanged">Callback when a presentation data in the library folder has been modified.</param>
    /// <param name="isClaimedLibraryFolder">
    /// Whether a destination folder is claimed by this collection. A document departing into a
    /// claimed folder is removed from this library; one departing anywhere else is unloaded.
    /// </param>
    /// <param name="onArrivalChanged">Callback passed to the storage arrival subscription.</param>
    /// <param name="onUnloadedRename">Receives the new file name of a renamed unloaded document.</param>
    public PresentationEntitySyncer(
        string libraryName,
        ICommonPathsWrapper commonPathsWrapper,
        Pro.Entity.Persistence.ICollectionStorage collectionStorage,
        System.IO.Abstractions.IFileSystem fileSystem,
        IPresentationFactory presentationFactory,
        IProPresenterDOFactoryProvider factoryProvider,
        IUiScheduler scheduler,
        IUiDispatcher dispatcher,
        IActionBinderFactory actionBinderFactory,
        IMessageDialogService messageDialogService,
        ILocalization localization,
        IDocumentLifecycleService lifecycleService,
        Action<DocumentCue> onAdd,
        Action<Guid> onRemove,
        Action<IPresentation, string> onRename,
        Action<IPresentationLoadData> onPresentationDataChanged,
        Predicate<string>? isClaimedLibraryFolder = null,
        Action<Guid, string, bool>? onArrivalChanged = null,
        Action<Guid, string>? onUnloadedRename = null)
    {
        _messageDialogService = messageDialogService;
        _localization = localization;
        _lifecycleService = lifecycleService;
        _commonPathsWrapper = commonPathsWrapper;
        _fileSystem = fileSystem;
        _factoryProvider = factoryProvider;
        _presentationFactory = presentationFactory;
        _scheduler = scheduler;
        _dispatcher = dispatcher;
        _actionBinderFactory = actionBinderFactory;
        _collectionStorage = collectionStorage;
        _onAdd = onAdd;
        _onRemove = onRemove;
        _onRename = onRename;
        _onPresentationDataChanged = onPresentationDataChanged;
        _isClaimedLibraryFolder = isClaimedLibraryFolder ?? (_ => false);
        _observationDetails = new Pro.Entity.Persistence.ICollectionStorage.ObservationDetails
        {
            DocumentType = LibraryDocumentType.Presentation,
            Folder = libraryName,
            // Unmaterialized documents are listed too.
            IncludeUnmaterialized = true
        };
        _fileSubscription = collectionStorage.SubscribeForFiles(_observationDetails,
            HandleStorageAdd,
            HandleStorageRemove,
            // Rename.
            (id, path, movedHere) =>
            {
                // Renames for documents with no residency gate are not held here and are ignored.
                if (!_residencyGates.TryGetValue(id, out var gate))
                    return;
                using var scope = gate.EnterScope();
                if (_unloaded.ContainsKey(id))
                {
                    // An unloaded document only needs its recorded file name updated; there is no
                    // model to rename.
                    _unloaded[id] = path;
                    onUnloadedRename?.Invoke(id, path);
                    return;
                }

                if (_syncers.TryGetValue(id, out var syncerData))
                {
                    syncerData.FileName = path;
                    syncerData.Syncer.FileRenamed(path);
                    // The reported name is applied without a round trip, so the storage rename is
                    // not requested again.
                    ApplyReportedName(syncerData, path);
                    onRename(syncerData.Model, path);
                }
            },
            HandleStorageDeparture);

        _arrivalSubscription = onArrivalChanged is null
            ? System.Reactive.Disposables.Disposable.Empty
            : collectionStorage.SubscribeForArrival(_observationDetails, onArrivalChanged);
    }

    /// <summary>The callback invoked when a document is materialized for editing and rendering.</summary>
    public event Action<IPresentation>? DocumentMaterialized;

    /// <summary>The callback invoked when a materialized document and its material are made unavailable.</summary>
    public event Action<Guid>? DocumentUnloaded;

    // --------------------------------------------------------------------------------
    // Storage sync: adding, removing, renaming

    /// <summary>
    /// A document has arrived at this folder. Documents already held here, loaded or unloaded,
    /// are ignored.
    /// </summary>
    /// <param name="path">The file name, without extension, of the added document.</param>
    /// <param name="documentId">The identifier of the added document.</param>
    private void HandleStorageAdd(string path, Guid documentId)
    {
        // Duplicate arrival notices for a document already held do not raise a second add.
        if (_syncers.ContainsKey(documentId) || _unloaded.ContainsKey(documentId))
            return;
        _onAdd.Invoke(AddDescriptor(documentId, path));
    }

    private void HandleStorageRemove(Guid id)
    {
        if (!_residencyGates.TryGetValue(id, out var gate))
            return;
        using (gate.EnterScope())
        {
            var removed = false;
            // Removal.Started is read before Finish: a removal started here already reported
            // itself through RemoveAsync, so _onRemove is raised only for removals that came from
            // outside.
            if (_syncers.TryRemove(id, out var syncerData))
            {
                removed = syncerData.Removal.Started;
                syncerData.Removal.Finish();
                CancelAndUnsubscribe(syncerData);
                _ = syncerData.Syncer.DisposeAsync().ExecuteOrCrash(_scheduler);
                syncerData.ChangeSubscription.Dispose();
            }
            else if (!_unloaded.TryRemove(id, out _))
            {
                return;
            }

            _departed.TryRemove(id, out _);
            _lifecycleService.Forget(id);
            if (!removed)
                _onRemove.Invoke(id);
        }
    }

    /// <summary>
    /// A document's storage file has moved to the given destination. A move into a claimed folder
    /// removes the document from this library; any other move unloads it and records the departure.
    /// </summary>
    private void HandleStorageDeparture(Guid id, string destination)
    {
        var folder = LogicalPath.GetDirectory(destination);
        // A claimed destination means another library in this collection takes the document, so it
        // is removed rather than kept as an unloaded record.
        if (_isClaimedLibraryFolder(folder))
        {
            HandleStorageRemove(id);
            return;
        }

        if (!_residencyGates.TryGetValue(id, out var gate))
            return;

        var unloadedJustNow = false;
        using (gate.EnterScope())
        {
            if (_syncers.TryGetValue(id, out var syncerData))
            {
                // A document being removed is left to that removal.
                if (syncerData.Removal.Started)
                    return;
                if (!TryUnloadCore(id))
                {
                    Pro.Common.Logging.Log.Error("[{0}] Could not unload presentation {1} after it left [{2}].", nameof(PresentationEntitySyncer), id, LibraryName);
                    return;
                }

                unloadedJustNow = true;
            }
            else if (!_unloaded.ContainsKey(id))
            {
                return;
            }

            // The unloaded record keeps the file name at the destination; WasResident tells
            // SettleDeparturesInto whether a lease cycle is owed.
            _unloaded[id] = LogicalPath.GetFileName(destination);
            _departed[id] = new Departure(folder, unloadedJustNow);
        }

        // Publishing happens after the gate is released, so dispatcher work never runs while
        // holding a residency gate.
        if (unloadedJustNow)
        {
            Pro.Common.Logging.Log.Info("[{0}] Unloaded presentation {1} after it left [{2}] for {3}.", nameof(PresentationEntitySyncer), id, LibraryName, destination);
            PublishUnloaded(id);
        }
    }

    /// <summary>
    /// Settles the departures recorded for the given folder. A document that was resident when it
    /// left briefly acquires and releases a lifecycle lease.
    /// </summary>
    private void SettleDeparturesInto(string folder)
    {
        foreach (var (id, departure) in _departed)
        {
            if (!string.Equals(departure.Folder, folder, StringComparison.OrdinalIgnoreCase))
                continue;
            // TryRemove guards against a concurrent settle handling the same departure twice; only
            // departures that were resident need the lease cycle.
            if (!_departed.TryRemove(id, out var detached) || !detached.WasResident)
                continue;

            // Acquiring and at once disposing a lease gives the lifecycle service one
            // acquire/release pass for a document that was unloaded on departure.
            using var lease = _lifecycleService.Acquire(id);
        }
    }

    /// <summary>
    /// Records an unloaded descriptor for a newcomer, registers it as unloaded with the lifecycle
    /// service, and returns the cue to offer.
    /// </summary>
    private DocumentCue AddDescriptor(Guid documentId, string fileName)
    {
        // The gate is created before the record so a later storage event for this id finds a gate
        // to lock.
        _residencyGates.GetOrAdd(documentId, _ => new Lock());
        _unloaded[documentId] = fileName;
        _lifecycleService.MarkUnloaded(documentId, ADocumentType.Presentation);
        return new DocumentCue(documentId, SourceFileFor(fileName), false, false);
    }

    private FilePath SourceFileFor(string fileName)
        => new(_fileSystem.Path.Combine(_commonPathsWrapper.Libraries, LibraryName, fileName + ".pro"), false);

    /// <summary>
    /// Adds a document to the library.
    /// </summary>
    /// <param name="documentId">The identifier of the presentation document to load.</param>
    /// <param name="fileName">The file name of the presentation document to load.</param>
    /// <returns>The presentation document added.</returns>
    private IPresentation? Add(Guid documentId, string fileName)
    {
        // Subscribe for the documents. The syncer does various tasks in respect to the file.
        IPresentation? model = null;
        IPresentationLoadData? presentationLoadData = null;
        var syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateFromCrdt<IPresentationDoc>(documentId,
            (doc, fromModel) =>
            {
                // fromModel chooses the binding direction: true pushes a fresh custom model into
                // the document, false builds the model from the document's data.
                if (fromModel)
                {
                    // Entity -> Presentation
                    model ??= _presentationFactory.CreateCustom();
                    var presentationBinder = model.Bind(_scheduler, _factoryProvider, _actionBinderFactory, doc);
                    // Register the binder to be disposed when the IPresentationDoc is disposed to clean up event subscriptions
                    doc.RegisterLinkedDisposable(presentationBinder);
                    presentationBinder.InitializeRightFromLeft();
                }
                else
                {
                    // Presentation -> Entity
                    presentationLoadData = new PresentationLoadData(
                        doc.Uuid.Value, GetEntityPresentationType(doc), doc.ContentDestination.Value.ToOutputDestination());
                    // Create a presentation model from plain data (without dependencies)
                    model = _presentationFactory.Create(presentationLoadData, fileName);
                    var presentationBinder = model.Bind(_scheduler, _factoryProvider, _actionBinderFactory, doc);
                    // Register the binder to be disposed when the IPresentationDoc is disposed to clean up event subscriptions
                    doc.RegisterLinkedDisposable(presentationBinder);
                    presentationBinder.InitializeLeftFromRight();
                    // The load data is refreshed from the bound model so it matches what the model
                    // serializes after initialization.
                    presentationLoadData.UpdateProtoData(model.Serialize());
                }
            });

        // Initialize as a custom presentation in case it couldn't assemble through the above process
        model ??= _presentationFactory.CreateCustom();
        model.SourceFile ??= SourceFileFor(fileName);

        model.FileNameModified += Presentation_FileNameModified;
        model.DataModified += Presentation_DataModified;

        // Clear undo/redo stacks when presentation data has been loaded from a source
        // other than this presentation editor itself. This handles external changes
        // such as revision restore or presentation data modifications.
        var undoSubscription = syncer.Document.ClearUndoStackWhenChangeHappened(model.UndoStack, _scheduler);

        // Without load data from the document, the data is taken from the model.
        presentationLoadData ??= new PresentationLoadData(model.Serialize());

        // Becoming resident clears the unloaded and departed records so the document is tracked in
        // exactly one state.
        _residencyGates.GetOrAdd(model.ID, _ => new Lock());
        _syncers[model.ID] = new SyncerData(model, syncer, presentationLoadData, undoSubscription, new RemovalState(), fileName);
        _unloaded.TryRemove(model.ID, out _);
        _departed.TryRemove(model.ID, out _);
        return model;
    }

    private static PresentationType GetEntityPresentationType(Pro.Entity.IPresentation doc) => doc switch
    {
        { MultiTracksLicensing.Value: not null } => PresentationType.MultiTracks,
        { BibleReference.Value: not null } => PresentationType.Bible,
        _ => PresentationType.Standard
    };

    /// <returns>
    /// The available file name in this library for the requested name, avoiding the reserved names.
    /// </returns>
    public async Task<string> AvailableNameAsync(string fileName, IEnumerable<string> reservedNames)
    {
        var folder = LibraryName;
        if (!LogicalPath.TryCombine(folder, fileName, out var path))
            throw new ArgumentException($"[{fileName}] cannot name a presentation under [{folder}].", nameof(fileName));

        // Reserved names that cannot combine with the folder are dropped rather than failing the
        // whole query.
        var reservedPaths = reservedNames
            .Select(name => LogicalPath.TryCombine(folder, name, out var reservedPath)
                ? reservedPath
                : null)
            .OfType<string>()
            .ToArray();
        var result = await _factoryProvider.DocumentRelocator.AvailablePathAsync(
                LibraryDocumentType.Presentation, path, reservedPaths)
            .ConfigureAwait(false);
        // Only the file name part is returned, relative to this library.
        return LogicalPath.GetFileName(result);
    }

    /// <summary>
    /// Adds a document to the library.
    /// </summary>
    /// <param name="model">The presentation document to add.</param>
    /// <returns>A lifecycle lease on the added document.</returns>
    public IDocumentLease Add(IPresentation model)
    {
        // Subscribe for the documents. The syncer does various tasks in respect to the file.
        var syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateFromModel<IPresentationDoc>(
            LibraryDocumentType.Presentation, LibraryName, model.Name, model.ID, doc =>
            {
                var presentationBinder = model.Bind(_scheduler, _factoryProvider, _actionBinderFactory, doc);
                doc.RegisterLinkedDisposable(presentationBinder);
                presentationBinder.InitializeRightFromLeft();
            });

        model.FileNameModified += Presentation_FileNameModified;
        model.DataModified += Presentation_DataModified;

        // Clear undo/redo stacks when presentation data has been loaded from a source
        // other than this presentation editor itself. This handles external changes
        // such as revision restore or presentation data modifications.
        var undoSubscription = syncer.Document.ClearUndoStackWhenChangeHappened(model.UndoStack, _scheduler);
        _residencyGates.GetOrAdd(model.ID, _ => new Lock());
        _syncers[model.ID] = new SyncerData(model, syncer, new PresentationLoadData(model.Serialize()), undoSubscription, new RemovalState(), model.Name);
        // The document is registered as unloaded first so the lease acquired next moves it to
        // loaded through the lifecycle service.
        _lifecycleService.MarkUnloaded(model.ID, ADocumentType.Presentation);
        return _lifecycleService.Acquire(model.ID);
    }

    /// <summary>
    /// Publishes a new library name, moves the documents to their storage folder under
    /// that name, settles pending departures, and restores the old name if a move is refused.
    /// </summary>
    /// <returns>The outcome: the first refusal, if any, and the file names of documents that could not be moved back.</returns>
    public async Task<LibraryRenameOutcome> RenameLibraryAsync(string newName, Action<string> publishRename)
    {
        // The new name is published before the moves so storage events during the relocation
        // already match the new folder.
        var previousName = LibraryName;
        LibraryName = newName;
        publishRename(newName);

        var attempted = await RelocateIntoAsync(newName);
        // Only the first non-relocated move is reported; all moves were already attempted in
        // parallel.
        var refusal = attempted.Select(move => move.Relocation).FirstOrDefault(relocation => relocation.Outcome != DocumentRelocationOutcome.Relocated);
        if (refusal is null)
        {
            SettleDeparturesInto(newName);
            return new LibraryRenameOutcome(DocumentRelocation.Relocated, Array.Empty<string>());
        }

        // Only roll back while the library name remains the one requested here.
        if (!string.Equals(LibraryName, newName, StringComparison.Ordinal))
            return new LibraryRenameOutcome(refusal, Array.Empty<string>());

        // Restore the previous name and move the documents back.
        LibraryName = previousName;
        publishRename(previousName);
        var returned = await RelocateIntoAsync(previousName);
        var unrestored = new List<string>();
        foreach (var move in returned)
        {
            if (move.Relocation.Outcome != DocumentRelocationOutcome.Relocated)
            {
                Pro.Common.Logging.Log.Error("[{0}] Could not move presentation {1} back to [{2}] after a refused rename ({3}).",
                    nameof(PresentationEntitySyncer), move.DocumentId, previousName, move.Relocation.Outcome);
                // The file name is read after the move back, so it reflects any rename reported
                // meanwhile.
                unrestored.Add(FileNameOf(move.DocumentId));
            }
        }
        return new LibraryRenameOutcome(refusal, unrestored);
    }

    /// <summary>
    /// Adopts a library folder name changed elsewhere and tells the resident syncers that
    /// their folder moved.
    /// </summary>
    public void AdoptLibraryRename(string newName, Action applyRename)
    {
        LibraryName = newName;
        applyRename();
        foreach (var (id, gate) in _residencyGates)
        {
            using var _ = gate.EnterScope();
            // Departed documents no longer live in this folder and must not be told their folder
            // moved.
            if (_departed.ContainsKey(id) || !_syncers.TryGetValue(id, out var syncerData))
                continue;
            syncerData.Syncer.FileMoved(newName, null);
        }
        SettleDeparturesInto(newName);
    }

    private Task<Move[]> RelocateIntoAsync(string libraryName)
    {
        var tasks = new List<Task<Move>>();
        foreach (var (documentId, gate) in _residencyGates)
        {
            using var _ = gate.EnterScope();
            // Departed documents left the folder and are not relocated with the library.
            if (_departed.ContainsKey(documentId))
                continue;
            Func<string, Task<DocumentRelocation>>? relocate = null;
            if (_syncers.TryGetValue(documentId, out var syncerData))
            {
                // Documents under removal and unloaded documents already relocating are skipped to
                // avoid two moves of one file.
                if (syncerData.Removal.Started)
                    continue;

                var syncer = syncerData.Syncer;
                // The move task is started under the gate, but its disk work is awaited outside
                // it, via Task.WhenAll.
                relocate = folder => syncer.MoveFileAsync(folder, null);
            }
            else if (_unloaded.ContainsKey(documentId) && !_relocating.ContainsKey(documentId))
            {
                relocate = folder => RelocateUnloadedAsync(documentId, folder);
            }
            if (relocate is not null)
                tasks.Add(StartMoveAsync(documentId, relocate, libraryName));
        }
        return Task.WhenAll(tasks);
    }

    private static async Task<Move> StartMoveAsync(Guid documentId, Func<string, Task<DocumentRelocation>> relocate, string folder)
        => new(documentId, await RelocateAsync(relocate, folder));

    private string FileNameOf(Guid documentId)
        => _unloaded.TryGetValue(documentId, out var fileName) ? fileName
        : _syncers.TryGetValue(documentId, out var syncerData) ? syncerData.FileName
        : string.Empty;

    /// <returns>The relocation result.</returns>
    private async Task<DocumentRelocation> RelocateUnloadedAsync(Guid documentId, string folder)
    {
        var result = await RelocateByIdAsync(documentId, folder, FileNameOf(documentId));
        // The document may have materialized during the move; its new syncer is then told the
        // file's folder.
        if (result.Outcome == DocumentRelocationOutcome.Relocated && _residencyGates.TryGetValue(documentId, out var gate))
        {
            using var _ = gate.EnterScope();
            if (_syncers.TryGetValue(documentId, out var syncerData))
                syncerData.Syncer.FileMoved(folder, null);
        }
        return result;
    }

    private Task<DocumentRelocation> RelocateByIdAsync(Guid documentId, string folder, string fileName)
    {
        if (!LogicalPath.TryCombine(folder, fileName, out var path))
        {
            Pro.Common.Logging.Log.Error("[{0}] Could not name presentation {1} {2} under [{3}].", nameof(PresentationEntitySyncer), documentId, fileName, folder);
            return Task.FromResult(DocumentRelocation.Failed);
        }
        return _factoryProvider.DocumentRelocator.RelocateAsync(documentId, LibraryDocumentType.Presentation, path);
    }

    private bool TryStartRelocation(Guid documentId, [NotNullWhen(true)] out Lock? gate)
    {
        if (!_residencyGates.TryGetValue(documentId, out gate))
            return false;
        using var _ = gate.EnterScope();
        // Only unloaded, non-departed documents with no relocation in flight may start one;
        // _relocating also blocks materialization until the move ends.
        return !_departed.ContainsKey(documentId) && _unloaded.ContainsKey(documentId) && _relocating.TryAdd(documentId, 0);
    }

    /// <summary>
    /// Moves an unloaded document's storage file to a new name in this folder. No model is
    /// involved.
    /// </summary>
    public async Task<DocumentRelocation> RenameUnloadedAsync(Guid documentId, string newName)
    {
        // Disk I/O happens outside the gate.
        if (!TryStartRelocation(documentId, out var gate))
            return DocumentRelocation.Failed;

        var result = await RelocateAsync(folder => RelocateByIdAsync(documentId, folder, newName), LibraryName);
        using (gate.EnterScope())
        {
            _relocating.TryRemove(documentId, out _);
            // The name is kept only if the document is still unloaded; a removal in between drops
            // the record.
            if (result.Outcome == DocumentRelocationOutcome.Relocated && _unloaded.ContainsKey(documentId))
                _unloaded[documentId] = newName;
        }
        return result;
    }

    /// <summary>
    /// Moves an unloaded document's storage file to another library and returns the transfer
    /// for the receiving library to adopt.
    /// </summary>
    public async Task<PresentationMoveOutResult> MoveOutUnloadedAsync(Guid documentId, string targetLibraryName, string requestedName)
    {
        if (!TryStartRelocation(documentId, out var gate))
            return new PresentationMoveOutResult(null, requestedName, requestedName, DocumentRelocation.Failed);

        var (result, acceptedName) = await RelocateAcceptingCoreNameAsync(name => RelocateByIdAsync(documentId, targetLibraryName, name), requestedName);
        using (gate.EnterScope())
        {
            _relocating.TryRemove(documentId, out _);
            if (result.Outcome != DocumentRelocationOutcome.Relocated)
                return new PresentationMoveOutResult(null, requestedName, acceptedName, result);
            // The record leaves this library; the returned transfer lets the target library adopt
            // it.
            _unloaded.TryRemove(documentId, out _);
        }
        return new PresentationMoveOutResult(new UnloadedTransfer(documentId, acceptedName), acceptedName, acceptedName, result);
    }

    private static async Task<DocumentRelocation> RelocateAsync(Func<string, Task<DocumentRelocation>> relocate, string folder)
    {
        // Any exception from the relocation is logged and turned into a Failed result, so callers
        // only ever see an outcome.
        try { return await relocate(folder); }
        catch (Exception ex) { Pro.Common.Logging.Log.Error(ex); return DocumentRelocation.Failed; }
    }

    // --------------------------------------------------------------------------------
    // Document data sync

    private void Presentation_DataModified(IPresentation presentation)
    {
        if (_syncers.TryGetValue(presentation.ID, out var syncerData))
        {
            syncerData.Data.UpdateProtoData(presentation.Serialize());
            _onPresentationDataChanged(syncerData.Data);
        }
    }

    // --------------------------------------------------------------------------------
    // Document file name changes

    /// <summary>
    /// Returns a task that completes when the rename work accepted so far has completed.
    /// </summary>
    public Task WhenRenameWorkCompletesAsync()
    {
        using (_renameWorkGate.EnterScope())
            return _renameWork;
    }

    private void TrackRename(Task work)
    {
        using (_renameWorkGate.EnterScope())
        {
            // Completed work is dropped, so the chain does not grow; pending work is combined so
            // the returned task covers every rename accepted so far.
            _renameWork = _renameWork.IsCompleted
                ? ObserveRename(work)
                : Task.WhenAll(_renameWork, ObserveRename(work));
        }
    }

    private async Task ObserveRename(Task work)
    {
        // Failures are reported here so the combined task never faults and waiters always resume.
        try { await work; }
        catch (Exception error)
        {
            _factoryProvider.ErrorReporter.Error(error, "Presentation rename failed.");
        }
    }

    /// <summary>Cancels the syncer's lifetime and removes the model's callbacks.</summary>
    private void CancelAndUnsubscribe(SyncerData syncerData)
    {
        syncerData.Lifetime.Cancel();
        syncerData.Model.FileNameModified -= Presentation_FileNameModified;
        syncerData.Model.DataModified -= Presentation_DataModified;
    }

    /// <summary>
    /// Applies the storage system's reported name without sending a model-originated rename
    /// request back through the model → document → storage chain.
    /// </summary>
    private void ApplyReportedName(SyncerData syncerData, string newName)
    {
        syncerData.AcknowledgedName = newName;
        syncerData.Model.FileNameModified -= Presentation_FileNameModified;
        try
        {
            syncerData.Model.Name = newName;
        }
        finally
        {
            syncerData.Model.FileNameModified += Presentation_FileNameModified;
        }
    }

    /// <summary>
    /// Syncs the model name change from presentation to the associated document.
    /// Renaming a file is a task that runs in the task queue of the library.
    /// If the task errors, the model name will revert to the original name.
    /// </summary>
    /// <param name="model">The presentation model who sends the name change event.</param>
    /// <param name="newName">The new presentation name.</param>
    private void Presentation_FileNameModified(IPresentation model, string newName)
    {
        if (!_syncers.TryGetValue(model.ID, out var syncerData) || syncerData.Lifetime.IsCancellationRequested)
            return;

        // Only the latest rename reports its outcome.
        var version = ++syncerData.RenameVersion;

        TrackRename(RenamePresentationAsync(model, newName, syncerData, version));
    }

    private async Task RenamePresentationAsync(IPresentation model, string newName, SyncerData syncerData, long renameVersion)
    {
        var acquired = false;
        try
        {
            // The rename request runs only when the syncer isn't busy (writing, deleting etc.).
            await syncerData.RenameGate.WaitAsync(syncerData.Lifetime.Token);
            acquired = true;
            // The syncer may have been removed, unloaded, or replaced while waiting for the gate;
            // the reference check stops a stale SyncerData from renaming a newer registration's
            // file.
            if (syncerData.Removal.Started || !_syncers.TryGetValue(model.ID, out var currentSyncerData) ||
                !ReferenceEquals(currentSyncerData, syncerData))
                return;

            var relocation = DocumentRelocation.Failed;
            try
            {
                relocation = await syncerData.Syncer.RenameFileAsync(newName);
            }
            catch (Exception ex)
            {
                Pro.Common.Logging.Log.Error(ex);
            }

            // A removal that finished during the relocation owns the state now, so no name is
            // applied or reverted.
            if (syncerData.Removal.Finished)
                return;

            if (relocation.Outcome == DocumentRelocationOutcome.Relocated)
            {
                syncerData.AcknowledgedName = newName;
                syncerData.FileName = newName;
                if (renameVersion == syncerData.RenameVersion)
                    _onRename(model, newName);
            }
            else if (renameVersion == syncerData.RenameVersion)
            {
                // Revert to the acknowledged name without sending another rename request.
                model.FileNameModified -= Presentation_FileNameModified;
                try
                {
                    model.Name = syncerData.AcknowledgedName;
                    _onRename(model, syncerData.AcknowledgedName);
                }
                finally
                {
                    model.FileNameModified += Presentation_FileNameModified;
                }

                switch (relocation.Outcome)
                {
                    case DocumentRelocationOutcome.PathCollision:
                        _messageDialogService
                            .ShowAlert(_localization.Get("INVALID_FILENAME_NAME_IN_USE_message", newName));
                        break;

                    case DocumentRelocationOutcome.InvalidName:
                        var reason = relocation.InvalidNameReason.GetValueOrDefault();
                        _messageDialogService
                            .ShowAlert(LibraryHelper.InvalidManagedDocumentNameMessage(_localization, reason, newName));
                        break;
                }
            }
        }
        catch (OperationCanceledException)
        {
            // The syncer was removed or unloaded.
        }
        catch (Exception ex)
        {
            _factoryProvider.ErrorReporter.Error(ex, "Presentation rename failed for {0}.", model.ID);
        }
        finally
        {
            if (acquired)
                syncerData.RenameGate.Release();
        }
    }

    // --------------------------------------------------------------------------------
    // External removal/adoption

    /// <summary>
    /// Removes a presentation from the library, deleting its file in the background.
    /// </summary>
    public void Remove(IPresentation model) => RemoveAsync(model).ExecuteAsync();

    public async Task<bool> RemoveAsync(IPresentation model)
    {
        // TryStart makes the removal exclusive: a second call, or a call during another removal,
        // returns false.
        if (!_syncers.TryGetValue(model.ID, out var syncerData) || !syncerData.Removal.TryStart())
            return false;

        // Wait for a pending rename before deleting the file.
        await syncerData.RenameGate.WaitAsync();
        try
        {
            if (!await syncerData.Syncer.DeleteAsync())
            {
                // A failed delete returns the state to NotStarted so the document may be removed
                // again; if storage already dropped it meanwhile, the removal is reported here.
                syncerData.Removal.Abandon();
                if (!_syncers.ContainsKey(model.ID))
                    _onRemove(model.ID);
                return false;
            }

            // Finish precedes removing the entry so a storage remove arriving now sees the removal
            // as started and does not report it twice.
            syncerData.Removal.Finish();
            CancelAndUnsubscribe(syncerData);
            _syncers.TryRemove(model.ID, out _);
            syncerData.ChangeSubscription.Dispose();
            _lifecycleService.Forget(model.ID);
            return true;
        }
        finally
        {
            syncerData.RenameGate.Release();
        }
    }

    /// <summary>
    /// Moves a presentation's storage file to another library and returns the transfer for the
    /// receiving library to adopt.
    /// </summary>
    public async Task<PresentationMoveOutResult> MoveOutAsync(IPresentation model, string targetLibraryName, string requestedName)
    {
        if (!_syncers.TryGetValue(model.ID, out var syncerData))
            return new PresentationMoveOutResult(null, requestedName, requestedName, DocumentRelocation.Failed);

        // serialize that storage-file move with any pending rename of the same model
        await syncerData.RenameGate.WaitAsync();
        try
        {
            if (syncerData.Removal.Started)
                return new PresentationMoveOutResult(null, requestedName, requestedName, DocumentRelocation.Failed);

            var (result, acceptedName) = await RelocateAcceptingCoreNameAsync(name => syncerData.Syncer.MoveFileAsync(targetLibraryName, name), requestedName);
            if (result.Outcome != DocumentRelocationOutcome.Relocated)
                return new PresentationMoveOutResult(null, requestedName, acceptedName, result);

            // A concurrent removal or unload may already have taken the entry; the file has moved,
            // but no syncer transfer is returned.
            if (!_syncers.TryRemove(model.ID, out _))
                return new PresentationMoveOutResult(null, acceptedName, acceptedName, result);

            // This library no longer owns the document's file or change stream.
            model.FileNameModified -= Presentation_FileNameModified;
            model.DataModified -= Presentation_DataModified;
            // The SyncerData itself is the transfer; its syncer, subscription and gate go with it
            // to the receiving library.
            return new PresentationMoveOutResult(syncerData, acceptedName, acceptedName, result);
        }
        finally
        {
            syncerData.RenameGate.Release();
        }
    }

    /// <summary>
    /// Relocates under the requested name and, on a name conflict with a suggested name,
    /// retries once under that suggestion.
    /// </summary>
    private static async Task<(DocumentRelocation Result, string AcceptedName)> RelocateAcceptingCoreNameAsync(
        Func<string, Task<DocumentRelocation>> relocate,
        string requestedName)
    {
        var name = requestedName;
        var attempt = 0;
        while (true)
        {
            DocumentRelocation result;
            try { result = await relocate(name); }
            catch (Exception ex) { Pro.Common.Logging.Log.Error(ex); return (DocumentRelocation.Failed, name); }
            if (result.Outcome != DocumentRelocationOutcome.PathCollision || result.SuggestedName is null)
                return (result, name);
            // Retry at most once: a second conflict returns the suggested name and the conflict as
            // they stand.
            if (attempt == 1)
                return (result, name);
            name = result.SuggestedName;
            attempt++;
        }
    }

    /// <summary>
    /// Adopts a presentation moved out of another library, either unloaded
    /// (<see cref="UnloadedTransfer"/>) or with its syncer (<see cref="SyncerData"/>).
    /// </summary>
    public void Adopt(IPresentationTransfer transfer)
    {
        if (transfer is UnloadedTransfer record)
        {
            _residencyGates.GetOrAdd(record.DocumentId, _ => new Lock());
            // TryAdd keeps an existing record for this id instead of overwriting its file name.
            _unloaded.TryAdd(record.DocumentId, record.FileName);
            return;
        }
        if (transfer is not SyncerData syncerData)
            throw new ArgumentException("Transfer must originate from a PresentationEntitySyncer.", nameof(transfer));

        var model = syncerData.Model;
        // Both names are reset to the model's current name, the name it carries into this library.
        syncerData.AcknowledgedName = model.Name;
        syncerData.FileName = model.Name;

        _residencyGates.GetOrAdd(model.ID, _ => new Lock());
        _syncers[model.ID] = syncerData;
        model.FileNameModified += Presentation_FileNameModified;
        model.DataModified += Presentation_DataModified;
    }

    /// <summary>
    /// Drops a removed presentation's runtime data: the syncer, callbacks and queue are released.
    /// </summary>
    public void OnRemoved(IPresentation model)
    {
        if (_syncers.TryRemove(model.ID, out var syncerData))
        {
            syncerData.Removal.Finish();
            CancelAndUnsubscribe(syncerData);
            _ = syncerData.Syncer.DisposeAsync().ExecuteOrCrash(_scheduler);
            syncerData.ChangeSubscription.Dispose();
        }
        else
        {
            model.FileNameModified -= Presentation_FileNameModified;
            model.DataModified -= Presentation_DataModified;
        }
        _unloaded.TryRemove(model.ID, out _);
        _departed.TryRemove(model.ID, out _);
        _lifecycleService.Forget(model.ID);
    }

    /// <summary>
    /// Constructs the model of an unloaded document held here.
    /// </summary>
    /// <returns>True if the document is resident or has been materialized, false otherwise.</returns>
    public bool TryMaterialize(Guid documentId)
    {
        if (!_residencyGates.TryGetValue(documentId, out var gate))
            return false;
        using var _ = gate.EnterScope();
        return MaterializeUnderGate(documentId);
    }

    /// <summary>
    /// Constructs the model under a gate already owned by the caller and keeps it for publication.
    /// </summary>
    private bool MaterializeUnderGate(Guid documentId)
    {
        if (_syncers.ContainsKey(documentId))
            return true;

        // A document being relocated cannot materialize; the unloaded record is taken out first so
        // a concurrent materialization of the same id finds nothing.
        if (_relocating.ContainsKey(documentId) || !_unloaded.TryRemove(documentId, out var fileName))
            return false;
        IPresentation model;
        try { model = Add(documentId, fileName)!; }
        catch (Exception ex) { Pro.Common.Logging.Log.Error(ex); _unloaded[documentId] = fileName; return false; }
        // The model is kept for PublishMaterialized; it is already resident in _syncers.
        _materialized[documentId] = model;
        return true;
    }

    /// <summary>
    /// Raises <see cref="DocumentMaterialized"/> on the dispatcher for a materialized model.
    /// </summary>
    public void PublishMaterialized(Guid documentId)
    {
        if (!_materialized.TryRemove(documentId, out var model))
            return;

        if (Publish(new Action(() =>
        {
            // The event is skipped if the document was unloaded or removed before the dispatcher
            // ran.
            if (_syncers.ContainsKey(model.ID))
                DocumentMaterialized?.Invoke(model);
        })))
        {
            return;
        }

        // The dispatch failed: the model stays pending publication.
        if (!_residencyGates.TryGetValue(documentId, out var gate))
            return;
        using var _ = gate.EnterScope();
        // The model is requeued only if it is still the resident one and no newer model is
        // pending; it is then marked unloaded again so the lifecycle state matches an unpublished
        // model.
        if (!_syncers.TryGetValue(documentId, out var syncerData) || !ReferenceEquals(syncerData.Model, model) ||
            !_materialized.TryAdd(documentId, model))
            return;
        _lifecycleService.MarkUnloaded(documentId, ADocumentType.Presentation);
    }

    public void PublishUnloaded(Guid documentId)
        => Publish(() =>
        {
            // The event is skipped if the document became resident again before the dispatcher
            // ran.
            if (!_syncers.ContainsKey(documentId))
                DocumentUnloaded?.Invoke(documentId);
        });

    private bool Publish(Action raise)
    {
        try
        {
            _dispatcher.Invoke(raise);
            return true;
        }
        catch (Exception ex)
        {
            Pro.Common.Logging.Log.Error(ex);
            return false;
        }
    }

    public bool HasUndoHistory(Guid documentId)
        => _syncers.TryGetValue(documentId, out var syncerData) && syncerData.Model.UndoStack.HasHistory;

    public bool IsAwaitingInitialPublication(Guid documentId)
        => _syncers.TryGetValue(documentId, out var syncerData) && syncerData.Syncer.IsAwaitingInitialPublication;

    /// <summary>An id not held here counts as Published.</summary>
    public Task<InitialPublicationOutcome> WhenInitiallyPublishedAsync(Guid documentId)
        => _syncers.TryGetValue(documentId, out var syncerData)
            ? syncerData.Syncer.WhenInitiallyPublishedAsync()
            : Task.FromResult(InitialPublicationOutcome.Published);

    /// <summary>
    /// Unloads a resident document, keeping it as an unloaded record.
    /// </summary>
    public bool TryUnload(Guid documentId)
    {
        if (!_residencyGates.TryGetValue(documentId, out var gate))
            return false;
        using var _ = gate.EnterScope();
        return TryUnloadCore(documentId);
    }

    private bool TryUnloadCore(Guid documentId)
    {
        if (!_syncers.TryGetValue(documentId, out var syncerData) || syncerData.Removal.Started)
            return false;
        // A pending rename keeps the document resident.
        if (!syncerData.RenameGate.Wait(0))
            return false;
        try
        {
            // Removes only if the entry still maps to this same SyncerData, so a syncer adopted or
            // re-added under the same id in the meantime is left resident.
            if (!_syncers.TryRemove(new KeyValuePair<Guid, SyncerData>(documentId, syncerData)))
                return false;
            // The record is parked before the syncer is disposed, so under the gate the document
            // is always either resident or unloaded, never neither.
            _unloaded[documentId] = syncerData.FileName;
            CancelAndUnsubscribe(syncerData);
            _ = syncerData.Syncer.DisposeAsync().ExecuteOrCrash(_scheduler);
            syncerData.ChangeSubscription.Dispose();
        }
        finally
        {
            syncerData.RenameGate.Release();
        }
        // Marked outside the RenameGate but still under the caller's residency gate.
        _lifecycleService.MarkUnloaded(documentId, ADocumentType.Presentation);
        return true;
    }

    public void UpdateFile(IPresentationLoadData data, IPresentation model)
    {
        _syncers.TryGetValue(model.ID, out _);
    }

    /// <summary>
    /// Gets the load data of a presentation held here.
    /// </summary>
    /// <returns>True if data is available, false otherwise.</returns>
    public bool TryGetData(IPresentation model, out IPresentationLoadData? loadData)
    {
        loadData = null;
        if (_syncers.TryGetValue(model.ID, out var syncerData))
        {
            loadData = syncerData.Data;
            return true;
        }

        return false;
    }

    public void CommitAllInWriteQueue()
    {
        // Do nothing as now we don't use deferred loading to render previews.
    }

    partial void OnDispose()
    {
        foreach (var (id, syncerData) in _syncers)
        {
            // Finish marks the removal done so any rename still running returns without touching
            // this syncer.
            syncerData.Removal.Finish();
            CancelAndUnsubscribe(syncerData);
            _ = syncerData.Syncer.DisposeAsync().ExecuteOrCrash(_scheduler);
            syncerData.ChangeSubscription.Dispose();
            _lifecycleService.Forget(id);
            _syncers.TryRemove(id, out _);
            PublishUnloaded(id);
        }
        _syncers.Clear();

        // Unloaded documents hold no syncer; only their lifecycle registration is forgotten.
        foreach (var id in _unloaded.Keys)
            _lifecycleService.Forget(id);
        _unloaded.Clear();
        _departed.Clear();
        _residencyGates.Clear();
    }

    private sealed class SyncerData(
        IPresentation model,
        IEntityDocumentSyncer<IPresentationDoc> syncer,
        IPresentationLoadData data,
        IDisposable changeSubscription,
        RemovalState removal,
        string fileName) : IPresentationTransfer
    {
        public IPresentation Model { get; } = model;
        public IEntityDocumentSyncer<IPresentationDoc> Syncer { get; } = syncer;
        public IPresentationLoadData Data { get; } = data;
        public IDisposable ChangeSubscription { get; } = changeSubscription;
        public string FileName { get; set; } = fileName;
        public string AcknowledgedName { get; set; } = model.Name;
        public long RenameVersion { get; set; }
        public SemaphoreSlim RenameGate { get; } = new(1, 1);
        public CancellationTokenSource Lifetime { get; } = new();
        public RemovalState Removal { get; } = removal;
    }

    /// <summary>
    /// State goes 0 to 1 through TryStart, 1 back to 0 through Abandon, and to 2 from any state
    /// through Finish; Started is true for 1 and 2.
    /// </summary>
    private sealed class RemovalState
    {
        private const int NotStarted = 0;
        private const int Running = 1;
        private const int Complete = 2;

        private int _state;
        public bool Started => Volatile.Read(ref _state) != 0;
        public bool Finished => Volatile.Read(ref _state) == Complete;

        public bool TryStart() => Interlocked.CompareExchange(ref _state, Running, NotStarted) == NotStarted;
        public void Finish() => Interlocked.Exchange(ref _state, Complete);
        public void Abandon() => Interlocked.CompareExchange(ref _state, NotStarted, Running);
    }

    private readonly record struct Departure(string Folder, bool WasResident);
    private readonly record struct Move(Guid DocumentId, DocumentRelocation Relocation);

    /// <summary>The lifecycle transfer of a document resting on this folder, without a model.</summary>
    private sealed record UnloadedTransfer(Guid DocumentId, string FileName) : IPresentationTransfer;
}
