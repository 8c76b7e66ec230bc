using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.IO.Abstractions;
using System.Reactive.Disposables;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Presentation;
using Pro.Localization.Services;
using Pro.Common.Background;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Common.ObjectBinding;
using Pro.DO.Storage;
using Pro.DO.Triggering;
using Pro.CoreApplication.Document;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Persistence;
using Pro.Entity.Properties;
using Pro.UI.DialogService;
using Pro.Common.SourceGenerator.Attributes;
using Enumerable = System.Linq.Enumerable;
using IPresentation = ProPresenter.DO.Presentation.IPresentation;
using DocumentType = Pro.CoreApplication.Document.DocumentType;
using EntityDocumentType = Pro.Entity.Persistence.DocumentType;

namespace ProPresenter.DO.Librarian;

[Disposable(nameof(_fileSubscription), nameof(_arrivalSubscription))]
public sealed partial class PresentationEntitySyncer : IPresentationDataSyncer
{
    /// <summary>
    /// The per-document state the member holds while the document is materialised: the model, its
    /// entity syncer, and the loadable data. To move the document elsewhere, hand this state to
    /// <see cref="Adopt"/>.
    /// </summary>
    private sealed class SyncerData : IPresentationTransfer
    {
        /// <param name="model">The presentation model.</param>
        /// <param name="syncer">The entity syncer keeping the entity document mirrored with the model.</param>
        /// <param name="data">The loadable data for the model.</param>
        /// <param name="changeSubscription">The subscription clearing the undo stack on remote changes.</param>
        /// <param name="removal">The removal state of the document.</param>
        /// <param name="fileName">The document's current file name.</param>
        public SyncerData(IPresentation model, IEntityDocumentSyncer<IPresentationDoc> syncer, IPresentationLoadData data,
            IDisposable changeSubscription, RemovalState removal, string fileName)
        {
            Model = model;
            Syncer = syncer;
            Data = data;
            ChangeSubscription = changeSubscription;
            FileName = fileName;
            // The accepted name starts from the model's name, not from the file name passed in.
            AcknowledgedName = model.Name;
            AbandonedRenameVersions = [];
            AbandonedRenameVersionsGate = new Lock();
            // A count of one makes this gate a mutex that can be awaited across async work.
            RenameGate = new SemaphoreSlim(1, 1);
            Lifetime = new CancellationTokenSource();
            Removal = removal;
        }

        /// <summary>
        /// The document's current file name, as last reported by the folder watcher or a landed rename.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// The last name the filesystem accepted for the document.
        /// </summary>
        public string AcknowledgedName { get; set; }

        /// <summary>
        /// How many rename attempts this entity document has started; only the latest one settles the model's name.
        /// </summary>
        public long RenameVersion { get; set; }

        /// <summary>
        /// The rename versions that were cancelled before they settled.
        /// </summary>
        public HashSet<long> AbandonedRenameVersions { get; }

        /// <summary>
        /// Guards <see cref="AbandonedRenameVersions"/>, whose version checks may race a rename's own finish.
        /// </summary>
        public Lock AbandonedRenameVersionsGate { get; }

        /// <summary>
        /// Serializes renames, moves and removals of this entity document.
        /// </summary>
        public SemaphoreSlim RenameGate { get; }

        /// <summary>
        /// Gets a token cancelled once the document is removed, unloaded or torn down.
        /// </summary>
        public CancellationTokenSource Lifetime { get; }

        /// <summary>
        /// Tracks whether a removal of this document has started or finished.
        /// </summary>
        public RemovalState Removal { get; }

        public IPresentation Model { get; }

        public IEntityDocumentSyncer<IPresentationDoc> Syncer { get; }

        public IPresentationLoadData Data { get; }

        public IDisposable ChangeSubscription { get; }
    }

    /// <summary>
    /// When a departure was committed against this syncer's folder, and whether the document was live here then.
    /// </summary>
    /// <param name="Folder">The folder the document left for.</param>
    /// <param name="WasResident">Whether the syncer was Resident when the departure committed.</param>
    private readonly record struct Departure(string Folder, bool WasResident);

    /// <summary>
    /// The outcome of one document's move during a folder rename.
    /// </summary>
    /// <param name="DocumentId">The document that was moved.</param>
    /// <param name="Relocation">The filesystem's verdict on the move.</param>
    private readonly record struct Move(Guid DocumentId, DocumentRelocation Relocation);

    private readonly IMessageDialogService _messageDialogService;
    private readonly ILocalization _localization;
    private readonly ICommonPathsWrapper _commonPathsWrapper;
    private readonly IFileSystem _fileSystem;
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IPresentationFactory _presentationFactory;
    private readonly IUiScheduler _scheduler;
    private readonly IUiDispatcher _dispatcher;
    private readonly IActionBinderFactory _actionBinderFactory;
    private readonly ICollectionStorage _collectionStorage;
    private readonly IDocumentLifecycleService _lifecycleService;

    /// <summary>
    /// Raised on the dispatcher when a background materialisation completes.
    /// </summary>
    public event Action<IPresentation>? DocumentMaterialized;

    /// <summary>
    /// Raised on the dispatcher when a document has been unloaded.
    /// </summary>
    public event Action<Guid>? DocumentUnloaded;

    private readonly Action<IPresentationLoadData> _onPresentationDataChanged;
    private readonly Action<DocumentCue> _onAdd;
    private readonly Action<Guid> _onRemove;
    private readonly Action<IPresentation, string, bool> _onRename;
    private readonly Predicate<string> _isClaimedLibraryFolder;
    private readonly IDisposable _fileSubscription;
    private readonly IDisposable _arrivalSubscription;
    private readonly ICollectionStorage.ObservationDetails _observationDetails;

    /// <summary>Folder name under <see cref="ICommonPathsWrapper.Libraries"/>, used for the .pro file location and document relocations.</summary>
    private string LibraryName
    {
        get => _observationDetails.Folder;
        set => _observationDetails.Folder = value;
    }

    private readonly ConcurrentDictionary<Guid, SyncerData> _syncers = [];

    /// <summary>
    /// Guards <see cref="_renameWork"/>, the renames callers can wait for through
    /// <see cref="WhenRenameWorkCompletesAsync"/>.
    /// </summary>
    private readonly Lock _renameWorkGate = new();
    private Task _renameWork = Task.CompletedTask;

    /// <summary>
    /// Names of documents we know exist on disk but whose entity syncer is not
    /// resident. The caller promotes entries to Resident via
    /// <see cref="TryMaterialize"/> or
    /// <see cref="Add(IPresentation, bool)"/> as required.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, string> _unloaded = [];

    /// <summary>
    /// Unloaded documents a rename or move-out is currently relocating.
    /// </summary>
    /// <remarks>
    /// Mutated inside <see cref="_residencyGates"/>.
    /// </remarks>
    private readonly ConcurrentDictionary<Guid, byte> _relocating = new ConcurrentDictionary<Guid, byte>();

    /// <summary>
    /// Departures committed and not yet settled, keyed by
    /// document <see langword="id"/> and holding the folder that document left for.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, Departure> _departed = new ConcurrentDictionary<Guid, Departure>();
    /// <summary>
    /// Gates are added per document and dropped only on disposal. Moves between _syncers and
    /// _unloaded through materialise, unload and storage removal happen under the document's gate.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, Lock> _residencyGates = [];

    /// <summary>
    /// Presentations whose entity syncer has materialised and awaits publication. Staged by
    /// <see cref="TryMaterialize"/> under the residency gate and published by
    /// <see cref="PublishMaterialized"/> on the dispatcher.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, IPresentation> _materialized = new ConcurrentDictionary<Guid, IPresentation>();

    public PresentationEntitySyncer(string libraryName, ICommonPathsWrapper commonPathsWrapper, ICollectionStorage collectionStorage,
        IFileSystem fileSystem, IPresentationFactory presentationFactory, IProPresenterDOFactoryProvider factoryProvider, IUiScheduler scheduler,
        IUiDispatcher dispatcher, IActionBinderFactory actionBinderFactory, IMessageDialogService messageDialogService,
        ILocalization localization, IDocumentLifecycleService lifecycleService,
        Action<DocumentCue> onAdd,
        Action<Guid> onRemove, Action<IPresentation, string, bool> onRename, Action<IPresentationLoadData> onPresentationDataChanged,
        Predicate<string>? isClaimedLibraryFolder = null,
        Action<Guid, string, bool>? onArrivalChanged = null,
        Action<Guid, string, bool>? onUnloadedRename = null)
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
        // The default predicate claims no folder, so every departure unloads the document instead
        // of removing it.
        _isClaimedLibraryFolder = isClaimedLibraryFolder ?? (static _ => false);

        // ObservationDetails is a class; this single instance goes to both subscriptions, and
        // LibraryName writes into it.
        _observationDetails = new ICollectionStorage.ObservationDetails
        {
            DocumentType = EntityDocumentType.Presentation, Folder = libraryName, IncludeUnmaterialized = true,
        };

        _fileSubscription = collectionStorage.SubscribeForFiles(_observationDetails,
            HandleStorageAdd, HandleStorageRemove, (id, path, movedHere) =>
            {
                // A document with no residency gate was never known here, so its rename is
                // ignored.
                if (!_residencyGates.TryGetValue(id, out var sharedGate))
                {
                    return;
                }

                using (sharedGate.EnterScope())
                {
                    // An unloaded document only has its recorded name changed; it is not
                    // materialised for a rename.
                    if (_unloaded.ContainsKey(id))
                    {
                        _unloaded[id] = path;
                        onUnloadedRename?.Invoke(id, path, movedHere);
                        return;
                    }

                    if (_syncers.TryGetValue(id, out var syncerData))
                    {
                        syncerData.FileName = path;
                        syncerData.Syncer.FileRenamed(path);
                        // The reported name is written into the model without echoing back as a
                        // new rename.
                        ApplyReportedName(syncerData, path);
                        onRename(syncerData.Model, path, movedHere);
                    }
                }
            }, HandleStorageDeparture);

        // An empty disposable stands in when there is no arrival callback, so disposal does not
        // depend on which subscriptions exist.
        _arrivalSubscription = onArrivalChanged is null
            ? Disposable.Empty
            : collectionStorage.SubscribeForArrival(_observationDetails, onArrivalChanged);
    }

    private void HandleStorageAdd(string path, Guid documentId)
    {
        // A document already resident or unloaded here raises no second cue.
        if (_syncers.ContainsKey(documentId) || _unloaded.ContainsKey(documentId))
        {
            return;
        }

        _onAdd(AddDescriptor(documentId, path));
    }

    private void HandleStorageRemove(Guid id)
    {
        if (!_residencyGates.TryGetValue(id, out var sharedGate))
        {
            return;
        }

        using (sharedGate.EnterScope())
        {
            var exposeChange = false;
            if (_syncers.TryRemove(id, out var syncerData))
            {
                // A removal that RemoveAsync started is already accounted for by its caller, so
                // _onRemove is raised only for removals that came from elsewhere. If that deletion
                // later fails, RemoveAsync reports the removal itself because the syncer is gone.
                exposeChange = syncerData.Removal.Started;
                // The removal is finished before the lifetime is cancelled, so a rename still
                // inside RenameFileAsync sees Finished and leaves the model alone.
                syncerData.Removal.Finish();
                CancelAndUnsubscribe(syncerData);
                syncerData.Syncer.DisposeAsync().ExecuteOrCrash(_scheduler);
                syncerData.ChangeSubscription.Dispose();
            }
            else if (!_unloaded.TryRemove(id, out _))
            {
                // Neither resident nor unloaded means this id was already dropped, so a repeated
                // removal report does nothing.
                return;
            }

            // The departure is dropped so a later folder rename does not try to settle a document
            // that no longer exists.
            _departed.TryRemove(id, out _);
            _lifecycleService.Forget(id);
            if (!exposeChange)
            {
                _onRemove(id);
            }
        }
    }

    /// <summary>
    /// Handles the storage telling us the file left our folder.
    /// </summary>
    /// <remarks>
    /// A move into a claimed library folder is handled as a removal. Otherwise the document is unloaded,
    /// keeps its new file name, and is remembered as departed until a folder rename settles it.
    /// </remarks>
    private void HandleStorageDeparture(Guid id, string destination)
    {
        var folder = LogicalPath.GetDirectory(destination);
        // A move into a folder another library claims is handled as a removal here.
        if (_isClaimedLibraryFolder(folder))
        {
            HandleStorageRemove(id);
            return;
        }

        if (!_residencyGates.TryGetValue(id, out var sharedGate))
        {
            return;
        }

        var wasResident = false;
        using (sharedGate.EnterScope())
        {
            if (_syncers.TryGetValue(id, out var syncerData))
            {
                // A removal in progress owns the outcome, so the departure is not recorded.
                if (syncerData.Removal.Started)
                {
                    return;
                }

                // TryUnloadCore refuses while a rename, move or removal holds the rename gate. The
                // document then stays resident under its old folder's bookkeeping and only the log
                // records it.
                if (!TryUnloadCore(id))
                {
                    Log.Error("[{0}] Could not unload presentation {1} after it left [{2}].",
                        nameof(PresentationEntitySyncer), id, LibraryName);
                    return;
                }

                wasResident = true;
            }
            else if (!_unloaded.ContainsKey(id))
            {
                return;
            }

            // The departed entry keeps RelocateIntoAsync and TryStartRelocation away from the
            // document until SettleDeparturesInto or a removal clears it.
            _unloaded[id] = LogicalPath.GetFileName(destination);
            _departed[id] = new Departure(folder, wasResident);
        }

        // The unload is published after the residency gate is released, so the dispatcher call
        // never runs while the lock is held.
        if (wasResident)
        {
            Log.Info("[{0}] Unloaded presentation {1} after it left [{2}] for {3}.",
                nameof(PresentationEntitySyncer), id, LibraryName, destination);
            PublishUnloaded(id);
        }
    }

    /// <summary>
    /// Settles the departures recorded for documents that left for <paramref name="folder"/>,
    /// briefly acquiring those that were resident when they left.
    /// </summary>
    private void SettleDeparturesInto(string folder)
    {
        // Removing entries while enumerating a ConcurrentDictionary is allowed. TryRemove lets
        // only one caller settle each departure, and folder names are compared without regard to
        // case.
        foreach (var (id, departure) in _departed)
        {
            if (!string.Equals(departure.Folder, folder, StringComparison.OrdinalIgnoreCase) || !_departed.TryRemove(id, out var removed))
            {
                continue;
            }

            if (removed.WasResident)
            {
                using var acquired = _lifecycleService.Acquire(id);
            }
        }
    }

    private DocumentCue AddDescriptor(Guid documentId, string fileName)
    {
        // The gate is created before the unloaded entry, so any handler that finds the entry also
        // finds its gate.
        _residencyGates.GetOrAdd(documentId, static _ => new Lock());
        _unloaded[documentId] = fileName;
        _lifecycleService.MarkUnloaded(documentId, DocumentType.Presentation);
        return new DocumentCue(documentId, SourceFileFor(fileName));
    }

    /// <summary>
    /// Gets the librarian's library-relative reference to one of this folder's <c>.pro</c> files.
    /// </summary>
    private RelativePath SourceFileFor(string fileName) =>
        new(_fileSystem.Path.Combine(_commonPathsWrapper.Libraries, LibraryName, $"{fileName}.pro"));

    private IPresentation Add(Guid documentId, string fileName)
    {
        IPresentation? model = null;
        IPresentationLoadData? presentationLoadData = null;
        var syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateFromCrdt<IPresentationDoc>(documentId,
            (doc, fromModel) =>
            {
                if (fromModel)
                {
                    // The model was created elsewhere
                    model ??= _presentationFactory.CreateCustom();
                    var boundModel = model.Bind(_scheduler, _factoryProvider, _actionBinderFactory, doc);
                    doc.RegisterLinkedDisposable(boundModel);
                    boundModel.InitializeRightFromLeft();
                }
                else
                {
                    // The entity data has come first
                    presentationLoadData = new PresentationLoadData(doc.Uuid.Value,
                        GetEntityPresentationType(doc), doc.ContentDestination.Value.ToOutputDestination());
                    model = _presentationFactory.Create(presentationLoadData, fileName);
                    var boundData = model.Bind(_scheduler, _factoryProvider, _actionBinderFactory, doc);
                    doc.RegisterLinkedDisposable(boundData);
                    boundData.InitializeLeftFromRight();
                    // The proto data is refreshed after binding, so it reflects the model as
                    // filled from the entity.
                    presentationLoadData.UpdateProtoData(model.Serialize());
                }
            });

        // If the callback supplied no model, a custom one stands in.
        model ??= _presentationFactory.CreateCustom();
        // A source file the factory already set is kept.
        model.SourceFile ??= SourceFileFor(fileName);

        model.FileNameModified += Presentation_FileNameModified;
        model.DataModified += Presentation_DataModified;
        var changeSubscription = syncer.Document.ClearUndoStackWhenChangeHappened(model.UndoStack, _scheduler,
            RemoteChangeUndo.Explain(() => model.Name));

        presentationLoadData ??= new PresentationLoadData(model.Serialize());
        _residencyGates.GetOrAdd(model.ID, static _ => new Lock());
        _syncers[model.ID] = new SyncerData(model, syncer, presentationLoadData, changeSubscription,
            new RemovalState(), fileName);
        // The document leaves _unloaded and _departed only after its syncer is stored.
        _unloaded.TryRemove(model.ID, out _);
        _departed.TryRemove(model.ID, out _);
        return model;
    }

    /// <summary>
    /// Gets the kind a materialised entity's type fields declare it to be.
    /// </summary>
    private static PresentationType GetEntityPresentationType(Pro.Entity.IPresentation doc)
    {
        // An entity with both licensing and a Bible reference counts as MultiTracks.
        if (((IObservableProperty<Pro.Entity.IPresentation.Types.IMultiTracksLicensing?>)doc.MultiTracksLicensing).Value is not null)
        {
            return PresentationType.MultiTracks;
        }

        return ((IObservableProperty<Pro.Entity.IPresentation.Types.IBibleReference?>)doc.BibleReference).Value is not null
            ? PresentationType.Bible
            : PresentationType.Standard;
    }

    /// <inheritdoc />
    public async Task<string> AvailableNameAsync(string fileName, IEnumerable<string> reservedNames)
    {
        var folder = LibraryName;
        if (!LogicalPath.TryCombine(folder, fileName, out var target))
        {
            // An unusable name throws, while reserved names that cannot combine with the folder
            // are dropped.
            throw new ArgumentException($"[{fileName}] cannot name a presentation under [{folder}].", nameof(fileName));
        }

        var siblings = reservedNames.Select(name => LogicalPath.TryCombine(folder, name, out var sibling) ? sibling : null)
            .OfType<string>().ToArray();
        return LogicalPath.GetFileName(await _factoryProvider.DocumentRelocator.AvailablePathAsync(
            EntityDocumentType.Presentation, target, siblings).ConfigureAwait(false));
    }

    public IDocumentLease Add(IPresentation model, bool listInLibrary)
    {
        var syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateFromModel<IPresentationDoc>(EntityDocumentType.Presentation, LibraryName,
            model.Name, model.ID,
            doc =>
            {
                var binder = model.Bind(_scheduler, _factoryProvider, _actionBinderFactory, doc);
                doc.RegisterLinkedDisposable(binder);
                binder.InitializeRightFromLeft();
            }, listInLibrary);

        model.FileNameModified += Presentation_FileNameModified;
        model.DataModified += Presentation_DataModified;
        var changeSubscription = syncer.Document.ClearUndoStackWhenChangeHappened(model.UndoStack, _scheduler,
            RemoteChangeUndo.Explain(() => model.Name));
        _residencyGates.GetOrAdd(model.ID, static _ => new Lock());
        _syncers[model.ID] = new SyncerData(model, syncer, new PresentationLoadData(model.Serialize()),
            changeSubscription, new RemovalState(), model.Name);
        // The document is registered as unloaded before the lease is taken; the caller owns the
        // returned lease.
        _lifecycleService.MarkUnloaded(model.ID, DocumentType.Presentation);
        return _lifecycleService.Acquire(model.ID);
    }

    /// <inheritdoc />
    public Task<InitialPublicationOutcome> WhenAddedAsync(IPresentation model) =>
        _syncers.TryGetValue(model.ID, out var syncerData)
            ? syncerData.Syncer.WhenInitiallyPublishedAsync()
            : Task.FromResult(InitialPublicationOutcome.UnknownDocument);

    /// <summary>
    /// Renames the folder this syncer publishes into, bringing its documents along.
    /// </summary>
    /// <remarks>
    /// Every resident and unloaded document moves with the folder. If any move is refused, the folder name is
    /// restored and the documents are moved back, unless a later rename has changed the folder meanwhile.
    /// </remarks>
    /// <param name="newName">Library-relative folder path for this model.</param>
    /// <param name="publishRename">Invoked with the folder name whenever it changes, including a rollback.</param>
    public async Task<LibraryRenameOutcome> RenameLibraryAsync(string newName, Action<string> publishRename)
    {
        var previousName = LibraryName;
        // The new name is set and published before any document moves, so the moves target it and
        // a rename started meanwhile can be detected below.
        LibraryName = newName;
        publishRename(newName);

        var moves = await RelocateIntoAsync(newName);
        var refusal = moves.Select(move => move.Relocation).FirstOrDefault(relocation => relocation.Outcome is not DocumentRelocationOutcome.Relocated);
        if (refusal is null)
        {
            // Departures are settled only after every move succeeded.
            SettleDeparturesInto(newName);
            return new LibraryRenameOutcome(DocumentRelocation.Relocated, Array.Empty<string>());
        }

        // A superseding rename has already taken over the name being restored; yanking its folder back
        // would contradict it.
        if (!string.Equals(LibraryName, newName, StringComparison.Ordinal))
        {
            return new LibraryRenameOutcome(refusal, Array.Empty<string>());
        }

        LibraryName = previousName;
        publishRename(previousName);
        var unrestored = new List<string>();
        foreach (var move in await RelocateIntoAsync(previousName))
        {
            if (move.Relocation.Outcome is not DocumentRelocationOutcome.Relocated)
            {
                Log.Error("[{0}] Could not move presentation {1} back to [{2}] after a refused rename ({3}).",
                    nameof(PresentationEntitySyncer), move.DocumentId, previousName, move.Relocation.Outcome);
                // FileNameOf gives an empty string for a document no longer known here, and that
                // empty string is what gets listed.
                unrestored.Add(FileNameOf(move.DocumentId));
            }
        }

        return new LibraryRenameOutcome(refusal, unrestored);
    }

    /// <summary>
    /// Moves every document this syncer publishes whose removal has not started to <paramref name="libraryName"/>
    /// and reports each outcome tagged with its identity, so the caller finds the documents that stayed behind.
    /// </summary>
    /// <remarks>
    /// Resident documents move through their syncers, unloaded ones by their pools directly. Departed documents
    /// and unloaded documents already being relocated are left out.
    /// </remarks>
    private Task<Move[]> RelocateIntoAsync(string libraryName)
    {
        var moves = new List<Task<Move>>();
        // Gates are never dropped before disposal, so this walks every document ever known here.
        // Documents in neither map get no relocation.
        foreach (var (documentId, sharedGate) in _residencyGates)
        {
            using (sharedGate.EnterScope())
            {
                if (_departed.ContainsKey(documentId))
                {
                    continue;
                }

                Func<string, Task<DocumentRelocation>>? relocate = null;
                if (_syncers.TryGetValue(documentId, out var syncerData))
                {
                    if (syncerData.Removal.Started)
                    {
                        continue;
                    }

                    var syncer = syncerData.Syncer;
                    // The document's syncer is read under the gate, so a later swap of the map
                    // entry does not change which syncer moves.
                    relocate = folder => syncer.MoveFileAsync(folder);
                }
                else if (_unloaded.ContainsKey(documentId) && !_relocating.ContainsKey(documentId))
                {
                    relocate = folder => RelocateUnloadedAsync(documentId, folder);
                }

                if (relocate is not null)
                {
                    // The move starts while the gate is held, but the gate is released once
                    // StartMoveAsync returns its task, not when the move completes.
                    moves.Add(StartMoveAsync(documentId, relocate, libraryName));
                }
            }
        }

        return Task.WhenAll(moves);
    }

    private static async Task<Move> StartMoveAsync(Guid documentId, Func<string, Task<DocumentRelocation>> relocate, string folder) =>
        new(documentId, await RelocateAsync(relocate, folder));

    /// <summary>
    /// Gets the document's file name, unloaded or resident, or an empty string when it is unknown.
    /// </summary>
    private string FileNameOf(Guid documentId) =>
        _unloaded.TryGetValue(documentId, out var unloadedName) ? unloadedName :
        _syncers.TryGetValue(documentId, out var syncerData) ? syncerData.FileName : string.Empty;

    /// <summary>
    /// Brings an Unloaded document's pooled files to <paramref name="folder"/> while it stays Unloaded.
    /// </summary>
    /// <remarks>
    /// A syncer materialised while the move ran is told of the move.
    /// </remarks>
    private async Task<DocumentRelocation> RelocateUnloadedAsync(Guid documentId, string folder)
    {
        // The document is not marked relocating, so it may materialise while this move runs. Its
        // new syncer is then told of the folder change.
        var relocation = await RelocateByIdAsync(documentId, folder, FileNameOf(documentId));
        if (relocation.Outcome is DocumentRelocationOutcome.Relocated
            && _residencyGates.TryGetValue(documentId, out var sharedGate))
        {
            using (sharedGate.EnterScope())
            {
                if (_syncers.TryGetValue(documentId, out var syncerData))
                {
                    syncerData.Syncer.FileMoved(folder);
                }
            }
        }

        return relocation;
    }

    /// <summary>
    /// Relocates a pooled pair by document <paramref name="documentId"/>, for pools with no syncer behind them.
    /// </summary>
    private Task<DocumentRelocation> RelocateByIdAsync(Guid documentId, string folder, string fileName)
    {
        if (!LogicalPath.TryCombine(folder, fileName, out var destination))
        {
            Log.Error("[{0}] Could not name presentation {1} {2} under [{3}].",
                nameof(PresentationEntitySyncer), documentId, fileName, folder);
            return Task.FromResult(DocumentRelocation.Failed);
        }

        return _factoryProvider.DocumentRelocator.RelocateAsync(documentId, EntityDocumentType.Presentation, destination);
    }

    /// <summary>
    /// Checks and marks a document's relocation in one step, so only one move carries it at a time.
    /// </summary>
    /// <remarks>
    /// A document a move is already carrying is left to it, as are departed and resident documents.
    /// </remarks>
    private bool TryStartRelocation(Guid documentId, [NotNullWhen(true)] out Lock? gate)
    {
        if (!_residencyGates.TryGetValue(documentId, out gate))
        {
            return false;
        }

        using (gate.EnterScope())
        {
            // All three checks and the mark happen under the gate, so a materialisation cannot
            // slip between them. MaterializeUnderGate refuses documents marked relocating.
            return !_departed.ContainsKey(documentId) && _unloaded.ContainsKey(documentId) && _relocating.TryAdd(documentId, 0);
        }
    }

    /// <summary>
    /// Renames an Unloaded presentation's pooled names at rest, without a syncer behind them.
    /// </summary>
    public async Task<DocumentRelocation> RenameUnloadedAsync(Guid documentId, string newName)
    {
        if (!TryStartRelocation(documentId, out var gate))
        {
            return DocumentRelocation.Failed;
        }

        // The folder is the one current when the rename starts; a folder rename running meanwhile
        // skips this document.
        var relocation = await RelocateAsync(folder => RelocateByIdAsync(documentId, folder, newName), LibraryName);

        using (gate.EnterScope())
        {
            _relocating.TryRemove(documentId, out _);
            // The name is recorded only if the document is still unloaded; a removal while the
            // rename ran leaves nothing to update.
            if (relocation.Outcome is DocumentRelocationOutcome.Relocated && _unloaded.ContainsKey(documentId))
            {
                _unloaded[documentId] = newName;
            }
        }

        return relocation;
    }

    /// <summary>
    /// Moves an unloaded presentation to another library, retrying once under a suggested name when allowed,
    /// and hands back a transfer for the target syncer to adopt.
    /// </summary>
    public async Task<PresentationMoveOutResult> MoveOutUnloadedAsync(Guid documentId, string targetLibraryName, string requestedName,
        bool allowNewVersion = true)
    {
        if (!TryStartRelocation(documentId, out var gate))
        {
            return new PresentationMoveOutResult(null, requestedName, requestedName, DocumentRelocation.Failed);
        }

        var (relocation, finalProposedName) = await RelocateAcceptingCoreNameAsync(name => RelocateByIdAsync(documentId, targetLibraryName, name),
            requestedName, allowNewVersion);

        using (gate.EnterScope())
        {
            _relocating.TryRemove(documentId, out _);
            if (relocation.Outcome is not DocumentRelocationOutcome.Relocated)
            {
                // On failure the document stays unloaded here under its old name.
                return new PresentationMoveOutResult(null, requestedName, finalProposedName, relocation);
            }

            // The residency gate is kept, so a later adoption back into this folder reuses it.
            _unloaded.TryRemove(documentId, out _);
        }

        return new PresentationMoveOutResult(new UnloadedTransfer(documentId, finalProposedName), finalProposedName, finalProposedName, relocation);
    }

    /// <summary>
    /// Awaits <paramref name="relocate"/>, reporting any exception as a failed relocation.
    /// </summary>
    private static async Task<DocumentRelocation> RelocateAsync(Func<string, Task<DocumentRelocation>> relocate, string folder)
    {
        try
        {
            return await relocate(folder);
        }
        catch (Exception ex)
        {
            Log.Error(ex);
            return DocumentRelocation.Failed;
        }
    }

    private void Presentation_DataModified(IPresentation presentation)
    {
        if (_syncers.TryGetValue(presentation.ID, out var syncerData))
        {
            syncerData.Data.UpdateProtoData(presentation.Serialize());
            _onPresentationDataChanged(syncerData.Data);
        }
    }

    /// <summary>
    /// Waits until every rename recorded so far has finished and reported.
    /// </summary>
    /// <remarks>
    /// Concurrent callers share the already scheduled work. Work recorded after this method reads the
    /// set stays unobserved so a caller waits for its own commit alone, never for renames recorded in
    /// the meantime.
    /// </remarks>
    public Task WhenRenameWorkCompletesAsync()
    {
        // Returns the chain as recorded now; renames tracked afterwards extend a new task that
        // this caller does not wait on.
        using (_renameWorkGate.EnterScope())
        {
            return _renameWork;
        }
    }

    /// <summary>
    /// Records <paramref name="work"/> among the renames whose work callers wait for.
    /// </summary>
    /// <remarks>
    /// Every exception is reported where the work is observed, so a faulted rename never surfaces
    /// as an unobserved fault for the caller to meet.
    /// </remarks>
    private void TrackRename(Task work)
    {
        using var scope = _renameWorkGate.EnterScope();
        // A completed chain is replaced rather than extended, so the chain does not keep growing.
        // ObserveRename never faults, so the combined task never faults either.
        _renameWork = _renameWork.IsCompleted ? ObserveRename(work) : Task.WhenAll(_renameWork, ObserveRename(work));
    }

    private async Task ObserveRename(Task work)
    {
        try
        {
            await work;
        }
        catch (Exception ex)
        {
            _factoryProvider.ErrorReporter.Error(ex, "Presentation rename failed.");
        }
    }

    /// <summary>
    /// Cancels the document's lifetime and stops listening to its model.
    /// </summary>
    private void CancelAndUnsubscribe(SyncerData syncerData)
    {
        // Cancelling first makes renames waiting on the gate stop, and makes later
        // FileNameModified events return early.
        syncerData.Lifetime.Cancel();
        syncerData.Model.FileNameModified -= Presentation_FileNameModified;
        syncerData.Model.DataModified -= Presentation_DataModified;
    }

    /// <summary>
    /// Updates the acknowledged name and writes it into the model without echoing.
    /// </summary>
    private void ApplyReportedName(SyncerData syncerData, string newName)
    {
        syncerData.AcknowledgedName = newName;
        // Writing the name back notifies the same handler that started the rename.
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

    private void Presentation_FileNameModified(IPresentation model, string newName)
    {
        if (!_syncers.TryGetValue(model.ID, out var syncerData) || syncerData.Lifetime.IsCancellationRequested)
        {
            return;
        }

        // Each model rename takes the next version; only the rename holding the latest version
        // settles the model's name.
        var renameVersion = ++syncerData.RenameVersion;
        TrackRename(RenamePresentationAsync(model, newName, syncerData, renameVersion));
    }

    /// <summary>
    /// Renames a document without alerting the user when the filesystem refuses; an unloaded document is
    /// renamed at rest.
    /// </summary>
    public Task<DocumentRelocation> RenameWithoutPromptAsync(Guid documentId, string newName,
        CancellationToken cancellationToken = default)
    {
        // A cancelled token throws before any work. The unloaded path does not take the token.
        cancellationToken.ThrowIfCancellationRequested();

        if (!_syncers.TryGetValue(documentId, out var syncerData))
        {
            return RenameUnloadedAsync(documentId, newName);
        }

        var task = RenamePresentationAsync(syncerData.Model, newName, syncerData, ++syncerData.RenameVersion,
            reportRefusal: false, cancellationToken);
        TrackRename(task);
        return task;
    }

    /// <summary>
    /// Renames a resident presentation's file behind its rename gate.
    /// </summary>
    /// <remarks>
    /// A landed rename records the name as accepted; only the latest rename version updates the model and
    /// notifies the caller. A refusal by the latest version puts the model back on the last accepted name
    /// and, when <paramref name="reportRefusal"/> is set, alerts the user. A cancelled rename is abandoned and
    /// the version still current is reconciled.
    /// </remarks>
    private async Task<DocumentRelocation> RenamePresentationAsync(IPresentation model, string newName, SyncerData syncerData,
        long renameVersion, bool reportRefusal = true, CancellationToken cancellationToken = default)
    {
        var acquired = false;
        // The linked token ends the rename on whichever comes first, the document's lifetime or
        // the caller's token.
        using var lifetime = CancellationTokenSource.CreateLinkedTokenSource(syncerData.Lifetime.Token, cancellationToken);
        try
        {
            await syncerData.RenameGate.WaitAsync(lifetime.Token);
            acquired = true;
            // Cancellation is checked again after the gate is granted, because it may arrive while
            // the wait completes. The acquired flag limits the release in finally to a wait that
            // actually succeeded.
            lifetime.Token.ThrowIfCancellationRequested();
            // The document may have left this collection while the gate served what came first.
            if (syncerData.Removal.Started || !_syncers.TryGetValue(model.ID, out var current) || current != syncerData)
            {
                return DocumentRelocation.Failed;
            }

            var relocation = DocumentRelocation.Failed;
            try
            {
                // A throwing relocation is logged and handled as Failed, so the model still goes
                // back to the last accepted name below.
                relocation = await syncerData.Syncer.RenameFileAsync(newName);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            // A storage removal that finished during the rename has already torn the document
            // down, so the model is left alone.
            if (syncerData.Removal.Finished)
            {
                return DocumentRelocation.Failed;
            }

            if (relocation.Outcome is DocumentRelocationOutcome.Relocated)
            {
                // The filesystem accepted this name whatever the version, so it becomes the
                // fallback for later refusals. For example, renaming to "A" (version 1) and then
                // to "B" (version 2): when version 1 lands it records "A" but raises no _onRename;
                // only version 2 settles the model.
                syncerData.AcknowledgedName = newName;
                syncerData.FileName = newName;

                if (renameVersion == syncerData.RenameVersion)
                {
                    // A rename started from the model's FileNameModified already holds the new
                    // name. A prompt-free rename was not typed into the model, so the name is
                    // written in here.
                    if (!reportRefusal)
                    {
                        ApplyReportedName(syncerData, newName);
                    }

                    _onRename(model, newName, true);
                }
            }
            else if (renameVersion == syncerData.RenameVersion)
            {
                // A refusal puts the model back on the last name the filesystem accepted.
                model.FileNameModified -= Presentation_FileNameModified;
                try
                {
                    model.Name = syncerData.AcknowledgedName;
                    _onRename(model, syncerData.AcknowledgedName, true);
                }
                finally
                {
                    model.FileNameModified += Presentation_FileNameModified;
                }

                // Only a name in use and an invalid name raise an alert; any other refusal,
                // including an exception collapsed to Failed, is silent.
                if (reportRefusal && relocation.Outcome is DocumentRelocationOutcome.NameInUse)
                {
                    _messageDialogService.ShowAlert(
                        _localization.Get("INVALID_FILENAME_NAME_IN_USE_message", newName));
                }
                else if (reportRefusal && relocation.Outcome is DocumentRelocationOutcome.InvalidName)
                {
                    _messageDialogService.ShowAlert(
                        LibraryHelper.InvalidManagedDocumentNameMessage(_localization, relocation.InvalidNameReason.GetValueOrDefault(), newName));
                }
            }

            return relocation;
        }
        catch (OperationCanceledException)
        {
            // The reconcile runs only when abandoning moved the current version back, and not when
            // the document's own lifetime ended. A rename that landed under an older version
            // skipped _onRename because it was not latest then, so the version now current has to
            // settle the model.
            if (AbandonRenameVersion(syncerData, renameVersion) is { } successorVersion
                && !syncerData.Lifetime.IsCancellationRequested)
            {
                TrackRename(ReconcileRenameAsync(model, syncerData, successorVersion));
            }
        }
        catch (Exception ex)
        {
            _factoryProvider.ErrorReporter.Error(ex, "Presentation rename failed for {0}.", model.ID);
        }
        finally
        {
            if (acquired)
            {
                syncerData.RenameGate.Release();
            }
        }

        return DocumentRelocation.Failed;
    }

    /// <summary>
    /// Marks <paramref name="renameVersion"/> abandoned and rolls the current version back past abandoned ones;
    /// returns the version now current when it changed, otherwise <see langword="null"/>.
    /// </summary>
    /// <remarks>Runs under <see cref="SyncerData.AbandonedRenameVersionsGate"/>.</remarks>
    private static long? AbandonRenameVersion(SyncerData syncerData, long renameVersion)
    {
        // Example: with RenameVersion 5 and 4 already abandoned, abandoning 5 removes 5 and then
        // 4, leaves the version at 3 and returns 3. Abandoning 3 while the version is 5 only
        // records 3 and returns null; it is dropped once the count falls back to it.
        using var scope = syncerData.AbandonedRenameVersionsGate.EnterScope();
        var finalVersion = syncerData.RenameVersion;
        syncerData.AbandonedRenameVersions.Add(renameVersion);
        while (syncerData.AbandonedRenameVersions.Remove(syncerData.RenameVersion))
        {
            syncerData.RenameVersion--;
        }

        return syncerData.RenameVersion == finalVersion ? null : syncerData.RenameVersion;
    }

    private async Task ReconcileRenameAsync(IPresentation model, SyncerData syncerData, long renameVersion)
    {
        try
        {
            // A lifetime cancelled while waiting ends the reconcile quietly.
            await syncerData.RenameGate.WaitAsync(syncerData.Lifetime.Token);
        }
        catch (OperationCanceledException)
        {
            return;
        }

        try
        {
            // A newer rename, a removal or a replaced entry has taken over, so there is nothing to
            // reconcile.
            if (renameVersion != syncerData.RenameVersion || syncerData.Removal.Started
                || !_syncers.TryGetValue(model.ID, out var current) || current != syncerData)
            {
                return;
            }

            ApplyReportedName(syncerData, syncerData.AcknowledgedName);
            _onRename(model, syncerData.AcknowledgedName, true);
        }
        finally
        {
            syncerData.RenameGate.Release();
        }
    }

    public void Remove(IPresentation model, bool unlist) => RemoveAsync(model, unlist).ExecuteAsync();

    /// <summary>
    /// Removes the document's pair and awaits the outcome.
    /// </summary>
    /// <param name="model">The model being removed.</param>
    /// <param name="unlist">Passed on to the entity syncer's deletion.</param>
    /// <returns><see langword="true"/> when the deletion went through; otherwise <see langword="false"/>.</returns>
    /// <remarks>
    /// The removal is marked started before waiting for the rename gate, so renames queued behind it stop.
    /// </remarks>
    public async Task<bool> RemoveAsync(IPresentation model, bool unlist)
    {
        // A second call from an overlapping gesture finds the removal started and reports false rather than
        // committing the removal twice.
        if (!_syncers.TryGetValue(model.ID, out var syncerData) || !syncerData.Removal.TryStart())
        {
            return false;
        }

        // No cancellation token here: the removal waits out any rename already running. Renames
        // queued behind it see the removal started and return Failed.
        await syncerData.RenameGate.WaitAsync();
        try
        {
            if (!await syncerData.Syncer.DeleteAsync(unlist))
            {
                // The deletion failed: reopen the document, and report it removed if it left meanwhile.
                syncerData.Removal.Abandon();
                if (!_syncers.ContainsKey(model.ID))
                {
                    _onRemove(model.ID);
                }

                return false;
            }

            // The removal is finished before the entry leaves the map. A successful removal raises
            // no _onRemove from this class, and the caller learns of it from the result.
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
    /// Moves a resident document to another library and reports the outcome without prompting the user.
    /// </summary>
    /// <param name="model">The presentation to move to another library.</param>
    /// <param name="targetLibraryName">Library that should receive the document.</param>
    /// <param name="requestedName">Requested filesystem name.</param>
    /// <param name="allowNewVersion">Whether an occupied name may be retried once under the suggested name.</param>
    /// <returns>The transfer for the target syncer, the names involved, and the filesystem's verdict.</returns>
    /// <remarks>
    /// On success the document leaves this syncer and its state is handed back as the transfer.
    /// </remarks>
    public async Task<PresentationMoveOutResult> MoveOutAsync(IPresentation model, string targetLibraryName, string requestedName,
        bool allowNewVersion = true)
    {
        if (!_syncers.TryGetValue(model.ID, out var syncerData))
        {
            return new PresentationMoveOutResult(null, requestedName, requestedName, DocumentRelocation.Failed);
        }

        await syncerData.RenameGate.WaitAsync();
        try
        {
            if (syncerData.Removal.Started)
            {
                return new PresentationMoveOutResult(null, requestedName, requestedName, DocumentRelocation.Failed);
            }

            var (relocation, finalProposedName) = await RelocateAcceptingCoreNameAsync(
                name => syncerData.Syncer.MoveFileAsync(targetLibraryName, name), requestedName, allowNewVersion);

            if (relocation.Outcome is not DocumentRelocationOutcome.Relocated)
            {
                return new PresentationMoveOutResult(null, requestedName, finalProposedName, relocation);
            }

            // Only a storage removal can take the entry while the rename gate is held. The files
            // then still moved, but there is no state to hand over.
            if (!_syncers.TryRemove(model.ID, out _))
            {
                return new PresentationMoveOutResult(null, finalProposedName, finalProposedName, relocation);
            }

            // The lifetime is not cancelled and the syncer not disposed, because the transfer
            // carries both to the adopting syncer.
            model.FileNameModified -= Presentation_FileNameModified;
            model.DataModified -= Presentation_DataModified;
            return new PresentationMoveOutResult(syncerData, finalProposedName, finalProposedName, relocation);
        }
        finally
        {
            syncerData.RenameGate.Release();
        }
    }

    /// <summary>
    /// Attempts <paramref name="relocate"/> with <paramref name="requestedName"/>, retrying once with the
    /// filesystem's suggested name after a name-in-use verdict when <paramref name="allowNewVersion"/> permits.
    /// Collapses a failed attempt to <see cref="DocumentRelocation.Failed"/>.
    /// </summary>
    /// <returns>The final verdict and the name used for it.</returns>
    private static async Task<(DocumentRelocation Relocation, string ProposedName)> RelocateAcceptingCoreNameAsync(
        Func<string, Task<DocumentRelocation>> relocate, string requestedName, bool allowNewVersion = true)
    {
        // Example: "Song" comes back NameInUse with suggestion "Song 2", so one retry uses "Song
        // 2". If that is also in use, its verdict is returned with "Song 2". There are at most two
        // attempts, and an exception ends the loop with Failed and the name last tried.
        var name = requestedName;
        var attempt = 0;
        while (true)
        {
            DocumentRelocation relocation;
            try
            {
                relocation = await relocate(name);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return (DocumentRelocation.Failed, name);
            }

            if (!allowNewVersion || relocation.Outcome is not DocumentRelocationOutcome.NameInUse
                || relocation.SuggestedName is null || attempt is 1)
            {
                return (relocation, name);
            }

            name = relocation.SuggestedName;
            attempt++;
        }
    }

    public void Adopt(IPresentationTransfer transfer)
    {
        // An unloaded presentation carries only its name; its files have already moved.
        if (transfer is UnloadedTransfer unloaded)
        {
            // TryAdd keeps an existing unloaded entry, so a repeated adoption does not overwrite
            // its name.
            _residencyGates.GetOrAdd(unloaded.DocumentId, static _ => new Lock());
            _unloaded.TryAdd(unloaded.DocumentId, unloaded.FileName);
            return;
        }

        if (transfer is not SyncerData syncerData)
        {
            throw new ArgumentException("Transfer must originate from a PresentationEntitySyncer.", nameof(transfer));
        }

        var model = syncerData.Model;
        // The model's name becomes the accepted and current file name. The rename version,
        // abandoned versions, removal state and lifetime carry over from the source syncer.
        syncerData.AcknowledgedName = model.Name;
        syncerData.FileName = model.Name;
        _residencyGates.GetOrAdd(model.ID, static _ => new Lock());
        _syncers[model.ID] = syncerData;
        model.FileNameModified += Presentation_FileNameModified;
        model.DataModified += Presentation_DataModified;
    }

    public void OnRemoved(IPresentation model) => TearDown(model, s => s.DisposeAsync());

    /// <inheritdoc />
    public void DiscardUnpublished(IPresentation model) => TearDown(model, s => s.DiscardUnpublishedAsync());

    private void TearDown(IPresentation model, Func<IEntityDocumentSyncer<IPresentationDoc>, ValueTask> release)
    {
        if (_syncers.TryRemove(model.ID, out var syncerData))
        {
            // The removal is finished before the lifetime is cancelled, so an in-flight rename
            // leaves the model alone.
            syncerData.Removal.Finish();
            CancelAndUnsubscribe(syncerData);
            release(syncerData.Syncer).ExecuteOrCrash(_scheduler);
            syncerData.ChangeSubscription.Dispose();
        }
        else
        {
            // Not tracked here: unsubscribe the model anyway.
            model.FileNameModified -= Presentation_FileNameModified;
            model.DataModified -= Presentation_DataModified;
        }

        // The unloaded and departed entries and the lifecycle registration are cleared whether or
        // not a syncer was resident.
        _unloaded.TryRemove(model.ID, out _);
        _departed.TryRemove(model.ID, out _);
        _lifecycleService.Forget(model.ID);
    }

    /// <summary>
    /// Materialises an unloaded document under its residency gate and stages it for <see cref="PublishMaterialized"/>.
    /// </summary>
    public bool TryMaterialize(Guid documentId)
    {
        if (!_residencyGates.TryGetValue(documentId, out var sharedGate))
        {
            return false;
        }

        using (sharedGate.EnterScope())
        {
            return MaterializeUnderGate(documentId);
        }
    }

    /// <summary>
    /// Materialises under <paramref name="documentId"/>'s residency gate so residency cannot change underneath.
    /// </summary>
    /// <remarks>
    /// A document that cannot be read stays unloaded with its name.
    /// </remarks>
    private bool MaterializeUnderGate(Guid documentId)
    {
        // An already resident document is not staged again, so no second DocumentMaterialized is
        // raised for it.
        if (_syncers.ContainsKey(documentId))
        {
            return true;
        }

        // The name is taken out of _unloaded before Add and put back on every failure, so an
        // unreadable document stays listed as unloaded.
        if (_relocating.ContainsKey(documentId) || !_unloaded.TryRemove(documentId, out var fileName))
        {
            return false;
        }

        try
        {
            _materialized[documentId] = Add(documentId, fileName);
            return true;
        }
        catch (DocumentPresentationUnreadableException exception)
        {
            Log.Warning("[{0}] Presentation {1} is unreadable and stays unloaded: {2}", nameof(PresentationEntitySyncer), documentId, exception.Message);
            _unloaded[documentId] = fileName;
            return false;
        }
        catch (Exception exception)
        {
            Log.Error(exception);
            _unloaded[documentId] = fileName;
            return false;
        }
    }

    /// <summary>
    /// Publishes a materialisation on the dispatcher, proceeding unless teardown or residency moved on meanwhile.
    /// </summary>
    public void PublishMaterialized(Guid documentId)
    {
        if (!_materialized.TryRemove(documentId, out var model))
        {
            return;
        }

        // The event is raised only if the document is still resident when the dispatcher runs it.
        if (Publish(() =>
            {
                if (_syncers.ContainsKey(model.ID))
                {
                    DocumentMaterialized?.Invoke(model);
                }
            }))
        {
            return;
        }

        if (!_residencyGates.TryGetValue(documentId, out var sharedGate))
        {
            return;
        }

        // After a failed dispatch the model is staged again, but only if it is still the resident
        // one and nothing else restaged it, so a later PublishMaterialized can retry.
        using (sharedGate.EnterScope())
        {
            if (!_syncers.TryGetValue(documentId, out var syncerData) || syncerData.Model != model
                || !_materialized.TryAdd(documentId, model))
            {
                return;
            }

            _lifecycleService.MarkUnloaded(documentId, DocumentType.Presentation);
        }
    }

    /// <summary>
    /// Publishes <paramref name="documentId"/>'s unload on the dispatcher, proceeding while it stays unloaded.
    /// </summary>
    public void PublishUnloaded(Guid documentId) => Publish(() =>
    {
        // An unload is not announced if the document became resident again before the dispatcher
        // ran.
        if (!_syncers.ContainsKey(documentId))
        {
            DocumentUnloaded?.Invoke(documentId);
        }
    });

    private bool Publish(Action raise)
    {
        try
        {
            // Any throw from the dispatcher call is logged and reported as false instead of
            // propagating.
            _dispatcher.Invoke(raise);
            return true;
        }
        catch (Exception ex)
        {
            Log.Error(ex);
            return false;
        }
    }

    public bool HasUndoHistory(Guid documentId) =>
        _syncers.TryGetValue(documentId, out var syncerData) && syncerData.Model.UndoStack.HasHistory;

    public bool IsAwaitingInitialPublication(Guid documentId) =>
        _syncers.TryGetValue(documentId, out var syncerData) && syncerData.Syncer.IsAwaitingInitialPublication;

    /// <summary>
    /// An unknown id counts as Published here, while WhenAddedAsync reports UnknownDocument for it.
    /// </summary>
    public Task<InitialPublicationOutcome> WhenInitiallyPublishedAsync(Guid documentId) =>
        _syncers.TryGetValue(documentId, out var syncerData)
            ? syncerData.Syncer.WhenInitiallyPublishedAsync()
            : Task.FromResult(InitialPublicationOutcome.Published);

    /// <summary>
    /// Records the document as unloaded only if its syncer was present and idle when we look.
    /// </summary>
    public bool TryUnload(Guid documentId)
    {
        if (!_residencyGates.TryGetValue(documentId, out var sharedGate))
        {
            return false;
        }

        using (sharedGate.EnterScope())
        {
            return TryUnloadCore(documentId);
        }
    }

    private bool TryUnloadCore(Guid documentId)
    {
        if (!_syncers.TryGetValue(documentId, out var syncerData) || syncerData.Removal.Started)
        {
            return false;
        }

        // A rename, move or removal holding the gate keeps the document resident.
        if (!syncerData.RenameGate.Wait(0))
        {
            return false;
        }

        try
        {
            // The key and value overload removes the entry only if it still holds this SyncerData,
            // not one adopted or rebuilt meanwhile.
            if (!_syncers.TryRemove(new KeyValuePair<Guid, SyncerData>(documentId, syncerData)))
            {
                return false;
            }

            // The name is recorded before teardown while the residency gate is held, so under the
            // gate the document is never missing from both maps.
            _unloaded[documentId] = syncerData.FileName;
            CancelAndUnsubscribe(syncerData);
            syncerData.Syncer.DisposeAsync().ExecuteOrCrash(_scheduler);
            syncerData.ChangeSubscription.Dispose();
        }
        finally
        {
            syncerData.RenameGate.Release();
        }

        _lifecycleService.MarkUnloaded(documentId, DocumentType.Presentation);
        return true;
    }

    public void UpdateFile(IPresentationLoadData data, IPresentation model)
    {
        _syncers.TryGetValue(model.ID, out _);
    }

    /// <inheritdoc />
    public bool TryGetData(IPresentation model, [NotNullWhen(true)] out IPresentationLoadData? loadData)
    {
        loadData = default;

        if (_syncers.TryGetValue(model.ID, out var syncerData))
        {
            loadData = syncerData.Data;
            return true;
        }

        return false;
    }

    public void CommitAllInWriteQueue()
    {
    }

    partial void OnDispose()
    {
        foreach (var (documentId, syncerData) in _syncers)
        {
            syncerData.Removal.Finish();
            CancelAndUnsubscribe(syncerData);
            syncerData.Syncer.DisposeAsync().ExecuteOrCrash(_scheduler);
            syncerData.ChangeSubscription.Dispose();
            _lifecycleService.Forget(documentId);
            _syncers.TryRemove(documentId, out _);
            // Each document is announced as unloaded after its syncer is torn down.
            PublishUnloaded(documentId);
        }

        _syncers.Clear();
        foreach (var documentId in _unloaded.Keys)
        {
            _lifecycleService.Forget(documentId);
        }

        _unloaded.Clear();
        _departed.Clear();
        // Gates are cleared last; storage callbacks arriving afterwards find no gate and return.
        _residencyGates.Clear();
    }

    private sealed class RemovalState
    {
        private const int NotStarted = 0;
        private const int Running = 1;
        private const int Complete = 2;

        private int _state;

        public bool Started => Volatile.Read(in _state) is not NotStarted;

        public bool Finished => Volatile.Read(in _state) is Complete;

        /// <summary>
        /// Only one caller can move the state from not started to running.
        /// </summary>
        public bool TryStart() => Interlocked.CompareExchange(ref _state, Running, NotStarted) is NotStarted;

        /// <summary>
        /// Marks the removal complete.
        /// </summary>
        public void Finish() => Interlocked.Exchange(ref _state, Complete);

        /// <summary>
        /// Returns a running removal to not started after a failed deletion.
        /// </summary>
        /// <remarks>
        /// A finished removal is never reopened.
        /// </remarks>
        public void Abandon() => Interlocked.CompareExchange(ref _state, NotStarted, Running);
    }

    /// <summary>
    /// An unloaded document in transit to another syncer.
    /// </summary>
    /// <param name="DocumentId">Id of the document being transferred.</param>
    /// <param name="FileName">The document's name at transfer time.</param>
    /// <remarks>
    /// Carries no entity document: <see cref="Adopt"/> records the document as unloaded at the destination.
    /// </remarks>
    private sealed record UnloadedTransfer(Guid DocumentId, string FileName) : IPresentationTransfer;
}
