using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Intrinsic;
using Pro.CoreApplication.Media.V2;
using Pro.DO.Application;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Persistence;
using Pro.Localization;
using Pro.Serialization.DataManagement;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Actions;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Events;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Workspaces;
using IOPath = System.IO.Path;

namespace ProPresenter.DO.Playlists;

[AsyncDisposable(nameof(_localSyncer), nameof(_syncer), nameof(_changeDirectoryRegistration), nameof(_smartPlaylistMembershipSubscription), nameof(_workspaceReadinessSubscription), nameof(_documentChangeSubscription), nameof(_documentChanges))]
public partial class VisualPlaylistCollection : PlaylistCollectionBase<MediaCue>, IVisualPlaylistCollection
{
    private readonly IApplicationEventPublisher _eventPublisher;
    private readonly IApp _app;
    private readonly IMediaImportService _mediaImportService;
    private readonly IMediaFactory _mediaFactory;
    private readonly ITransitionDescriptionCollection _transitionDescriptions;
    private readonly IUiScheduler _scheduler;
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IActionBinderFactory _actionBinderFactory;
    private readonly IMediaServiceV2 _mediaService;
    private readonly IWorkspaceGenerationProvider _workspaceGenerationProvider;
    /// <summary>
    /// Runs the smart playlist registration and the readiness catch-up off the caller's thread;
    /// results are marshalled back through _dispatcher.
    /// </summary>
    private readonly IAsyncExecutor _asyncExecutor;
    private readonly IFlagService _flagService;
    private readonly IUiDispatcher _dispatcher;
    /// <summary>
    /// Handle for the teardown/setup pair given to the change-directory prompt; it is listed in the
    /// AsyncDisposable attribute, so it is released with the collection.
    /// </summary>
    private readonly IDisposable _changeDirectoryRegistration;
    /// <summary>
    /// IDs of shell smart playlists included in the last registration.
    /// UpdateCoreOfAvailableSmartPlaylists replaces it as a whole and uses it to postpone
    /// registration while such a shell is still in the tree but not yet loaded.
    /// </summary>
    private HashSet<Guid> _registeredShellIds = new HashSet<Guid>();
    /// <summary>
    /// Highest membership revision applied per playlist under the current registration. It is
    /// cleared whenever a registration starts or is invalidated, so revisions restart from the
    /// GetValueOrDefault value of 0.
    /// </summary>
    private readonly Dictionary<Guid, ulong> _smartPlaylistMembershipRevisions = new Dictionary<Guid, ulong>();
    /// <summary>
    /// Assigning a new subscription disposes the previous one; teardown sets it to null so document
    /// changes stop being forwarded before the syncers are disposed.
    /// </summary>
    private readonly SerialDisposable _documentChangeSubscription = new SerialDisposable();
    private readonly Subject<Unit> _documentChanges = new Subject<Unit>();
    /// <summary>
    /// Created once in the constructor and reused across folder changes; teardown only empties its
    /// items, and SanitizeInsertionIndex and AppendSpecialPlaylist keep it last.
    /// </summary>
    public LiveVideoPlaylist LiveVideoPlaylist { get; }
    public IObservable<Unit> WhenDocumentChanged => _documentChanges;

    /// <summary>
    /// Wires the live video playlist and the smart playlist subscriptions but loads no documents;
    /// the syncers come from SetupDocumentSyncer, which is handed to the change-directory prompt
    /// with the teardown.
    /// </summary>
    public VisualPlaylistCollection(
        IApplicationEventPublisher eventPublisher,
        IApp app,
        ITimerFactory timerFactory,
        IMediaImportService mediaImportService,
        IMediaFactory mediaFactory,
        ITransitionDescriptionCollection transitionDescriptions,
        IUiScheduler scheduler,
        IFlagService flagService,
        IProPresenterDOFactoryProvider factoryProvider,
        IActionBinderFactory actionBinderFactory,
        IMediaServiceV2 mediaService,
        IAsyncExecutor asyncExecutor,
        IUiDispatcher dispatcher,
        IChangeDirectoryPrompt changeDirectoryPrompt,
        IWorkspaceGenerationProvider? workspaceGenerationProvider = null) : base(null)
    {
        _eventPublisher = eventPublisher;
        _app = app;
        _mediaImportService = mediaImportService;
        _mediaFactory = mediaFactory;
        _transitionDescriptions = transitionDescriptions;
        _scheduler = scheduler;
        _factoryProvider = factoryProvider;
        _actionBinderFactory = actionBinderFactory;
        _mediaService = mediaService;
        _asyncExecutor = asyncExecutor;
        _flagService = flagService;
        _dispatcher = dispatcher;
        _workspaceGenerationProvider = workspaceGenerationProvider;

        // The live video playlist shares this collection's UndoStack, and its DataModified goes to
        // OnDataModified so its edits also reach DataModifiedHook.
        LiveVideoPlaylist = new LiveVideoPlaylist(_app, mediaImportService, _mediaFactory, _transitionDescriptions, _flagService, UndoStack);
        this.LiveVideoPlaylist.DataModified += OnDataModified;
        // The membership stream may be null, in which case snapshots arrive only from registration
        // results. Each pushed snapshot is marshalled onto the dispatcher because
        // ApplySmartPlaylistMembership shares state with UI-thread code.
        if (_mediaService.WhenSmartPlaylistMembershipChanged is { } membershipChanges)
        {
            _smartPlaylistMembershipSubscription = membershipChanges.Subscribe(snapshot =>
                _dispatcher.Invoke(() => ApplySmartPlaylistMembership(snapshot)));
        }

        // UpdateCoreOfAvailableSmartPlaylists returns early while the provider reports not ready,
        // so each switch to ready reruns it. Without a provider the IsReady gate never blocks and
        // generation 0 is used.
        if (_workspaceGenerationProvider is { } generations)
        {
            _workspaceReadinessSubscription = generations.WhenReadyChanged
                .Where(ready => ready)
                .Subscribe(_ => _asyncExecutor.ExecuteAsync(() =>
                    _dispatcher.InvokeAsync(UpdateCoreOfAvailableSmartPlaylists)));
        }
        // Teardown and setup are passed as a pair so the prompt can run them around a folder
        // change.
        _changeDirectoryRegistration = changeDirectoryPrompt
            .RegisterDelegate(new ChangeDirectoryListener(
                TeardownDocumentSyncerAsync,
                SetupDocumentSyncer));
    }

    private readonly IDisposable _smartPlaylistMembershipSubscription;
    private readonly IDisposable _workspaceReadinessSubscription;
    /// <summary>
    /// Shared playlist document syncer; null before setup and after teardown, which makes
    /// GetDocument, ExportSnapshotsAsync and DocumentId fall back.
    /// </summary>
    private IEntityDocumentSyncer<IPlaylistDocumentDoc>? _syncer;
    /// <summary>
    /// Roots last sent to the media service. Null means nothing is registered, so the next update
    /// always registers; the failure handler also resets it to null to force a retry.
    /// </summary>
    private IReadOnlyList<SmartPlaylistRoot>? _registeredSmartPlaylistRoots;
    /// <summary>
    /// Tree captured in Bind; used to tell whether a registered shell ID still has a parent node in
    /// the document.
    /// </summary>
    private IMergedPlaylistTree? _playlistTree;
    /// <summary>
    /// Workspace path and generation of the last registration. A snapshot must match both; after
    /// invalidation they are null, and PathsEqual returns false on null, so no snapshot is
    /// accepted.
    /// </summary>
    private string? _smartPlaylistWorkspacePath;
    private ulong? _smartPlaylistWorkspaceGeneration;
    /// <summary>
    /// Increases on every registration and every invalidation; the value sent with a registration
    /// must come back unchanged on its snapshots.
    /// </summary>
    private ulong _smartPlaylistRegistrationRevision;
    /// <summary>
    /// False from teardown until setup has loaded the new folder; both registration and snapshot
    /// application check it.
    /// </summary>
    private bool _smartPlaylistRegistrationEnabled;
    /// <summary>
    /// Order matters: registration is disabled and invalidated first, so snapshots arriving during
    /// the awaits are dropped. The fields are cleared before any await, so exports and GetDocument
    /// see no syncer while disposal runs. Playlists are removed inside an undo ignore context, and
    /// the undo stack is then cleared because its entries refer to playlists that no longer exist.
    /// </summary>
    private async Task TeardownDocumentSyncerAsync()
    {
        // Invalidate any in-flight legacy export. ExportSnapshotsAsync can already have begun
        // before this point, so its conversion can still complete afterward. Holds lets
        // a caller identify and discard that stale converted result.
        _binding++;

        // Stop registering smart playlists until the next folder has been set up.
        _smartPlaylistRegistrationEnabled = false;
        // Bumping the revision makes results of an in-flight UpdateSmartPlaylists fail the
        // revision check, and stops its failure handler from clearing newer roots.
        InvalidateSmartPlaylistRegistration();
        _documentChangeSubscription.Disposable = null;
        var localSyncer = _localSyncer;
        var oldSyncer = _syncer;
        _localSyncer = null;
        _syncer = null;

        // The shared syncer is disposed before the local one; the merged document built in
        // SetupDocumentSyncer combines both.
        if (oldSyncer != null)
            await oldSyncer.DisposeAsync();

        if (localSyncer != null)
            await localSyncer.DisposeAsync();

        using (UndoStack?.StartIgnoreContext())
        {
            // The live video playlist is excluded because it outlives the folder; only its items
            // are removed below, without undo.
            var playlists = Collection.Except([LiveVideoPlaylist]).ToArray();

            RemovePlaylists(playlists, true);

            LiveVideoPlaylist.RemoveItems(LiveVideoPlaylist, isReversible: false);

            // Disconnect the media notifications of the media used by the removed playlists.
            playlists
                .Flatten()
                .SelectMany(playlist => playlist)
                .SelectMany(cue => cue.LoadedActions.OfType<MediaAction>())
                .Select(action => action.Media)
                .OfType<ITrackedMedia>()
                .ForEach(media => media.DisconnectMediaNotifications());

            UndoStack?.Clear();
        }
    }

    /// <summary>
    /// The local syncer is created first because the shared syncer's factory callback merges each
    /// shared document with localSyncer.Document. That callback captures the local variable, not
    /// the _localSyncer field, which is assigned afterwards. Registration is re-enabled only at the
    /// end, after the bound playlists and the live video playlist are in place.
    /// </summary>
    private void SetupDocumentSyncer()
    {
        using (StartupProfile.BeginReload("reload_media"))
        {
            // +++ Local
            var localSyncer = _factoryProvider.LocalDocumentSyncerFactory.CreateMediaPlaylist();
            // --- Local

            _syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateIntrinsicSyncer<IPlaylistDocumentDoc>(
                IntrinsicDocumentType.PlaylistMedia,
                doc => BindMerged(_factoryProvider.MergedEntityFactory.CreateInstance(doc, localSyncer.Document)),
                true);

            _localSyncer = localSyncer;

            // Both documents feed the single WhenDocumentChanged stream, so a subscriber cannot
            // tell which document changed.
            _documentChangeSubscription.Disposable =
                _syncer.Document.WhenChangeHappened.Merge(localSyncer.Document.WhenChangeHappened).Subscribe(_ =>
                {
                    _documentChanges.OnNext(Unit.Default);
                });

            // Runs after the syncer has bound the document's playlists, so the live video playlist
            // ends up after them when it was missing.
            AppendSpecialPlaylist();
            OnLocationChanged(CommonPaths.Playlists);

            // The new folder's playlists are loaded, so registration can resume.
            _smartPlaylistRegistrationEnabled = true;
            UpdateCoreOfAvailableSmartPlaylists();
        }
    }

    private ILocalDocumentSyncer<IPlaylistLocalDocumentDoc>? _localSyncer;
    /// <summary>
    /// Generation counter incremented on each teardown. ExportLegacyAsync and Holds compare it to
    /// detect a folder change between capture and use.
    /// </summary>
    private int _binding;

    /// <summary>
    /// Captures the media bin as a legacy playlist document, or <see langword="null"/> if
    /// the document syncers are missing or were replaced during the conversion.
    /// </summary>
    public async Task<LegacyExport?> ExportLegacyAsync(
        Func<byte[], byte[], Task<PlaylistDocument>> convert)
    {
        // Captured before any await, so a teardown during either await changes _binding. For
        // example, binding 3 is captured, a folder change makes it 4, and the method returns null.
        var binding = _binding;
        // The pattern fails when ExportSnapshotsAsync returns null, which happens before setup or
        // after teardown.
        if (await ExportSnapshotsAsync() is not var (collectionSnapshot, localSnapshot))
            return null;

        // The folder can change while converting; the result is dropped then.
        var exported = await convert(collectionSnapshot, localSnapshot);

        // The completed document is stamped with the binding it was captured under, which Holds
        // later compares.
        return binding == _binding
            ? new LegacyExport(CompleteLegacyExport(exported), binding)
            : null;
    }

    /// <summary>
    /// True only while no teardown has run since the export's capture. An export made at binding 3
    /// stops holding once one folder change has raised _binding to 4.
    /// </summary>
    public bool Holds(LegacyExport export) => export.Binding == _binding;

    /// <summary>
    /// Walks the proto tree depth first and swaps any child whose UUID is a key in replacements. A
    /// replaced child is not descended into, children without a UUID are searched further, and a
    /// node with no Playlists array ends that branch.
    /// </summary>
    private static void ReplacePlaylists(
        Pro.SerializationInterop.RVProtoData.Playlist parent,
        IReadOnlyDictionary<Guid, Pro.SerializationInterop.RVProtoData.Playlist> replacements)
    {
        var children = parent.Playlists;
        if (children is null)
        {
            return;
        }

        for (var index = 0; index < children.Playlists.Count; index++)
        {
            var child = children.Playlists[index];
            if (child.Uuid is { } uuid &&
                replacements.TryGetValue(ProtoExtensions.ToGuid(uuid), out var replacement))
            {
                children.Playlists[index] = replacement;
            }
            else
            {
                ReplacePlaylists(child, replacements);
            }
        }
    }

    /// <summary>
    /// Called for every data modification. UpdateCoreOfAvailableSmartPlaylists returns early when
    /// roots, shells, workspace and generation are unchanged, so most edits do not re-register.
    /// </summary>
    protected override void DataModifiedHook()
    {
        UpdateCoreOfAvailableSmartPlaylists();
        _eventPublisher.Publish(new VisualPlaylistCollectionUpdated(this));
    }

    /// <summary>
    /// The merged document is registered as a child disposable, so it is disposed together with the
    /// binder that the syncer owns.
    /// </summary>
    private ObjectBinder<VisualPlaylistCollection, IMergedPlaylistNode> BindMerged(IMergedPlaylistDocument merged)
    {
        var binder = Bind(merged);
        binder.RegisterChildDisposable(() => merged);
        return binder;
    }

    /// <summary>
    /// Forces the document type to Media, captures the playlist tree for shell checks, and binds
    /// the media bin tree and the live video tree separately. Both roots must already exist,
    /// otherwise an InvalidOperationException is thrown. The live video binder is initialised
    /// before the main binder in either direction and is disposed with it.
    /// </summary>
    private ObjectBinder<VisualPlaylistCollection, IMergedPlaylistNode> Bind(IMergedPlaylistDocument entityDocument)
    {
        entityDocument.Type.Set(IPlaylistDocument.Types.Type.Media);

        // Core seeds the root of the media bin playlist tree; the bindings below need it.
        var rootNode = entityDocument.PlaylistTree.AdoptRoot()
            ?? throw new InvalidOperationException("Core did not seed a root for the media bin playlist tree.");
        _playlistTree = rootNode.Tree;
        var newBinder = new ObjectBinder<VisualPlaylistCollection, IMergedPlaylistNode>(this, rootNode);
        // No left-side change stream is given, so only a new Children value on the root node
        // rebinds. Each new value builds a children binder initialised from the document, and
        // attach writes a regrouped children value back to the node.
        newBinder.Bind<Unit, IMergedPlaylistNodeChildren>(
                null,
                static node => node.Children.WhenValueChanges,
                (left, node) => { },
                (node, _) => BindChildren(node, children => node.Children.Set(children)).InitializeLeftFromRight());

        // The live video playlist is bound to its own tree in the document.
        var liveVideoRootNode = entityDocument.LiveVideoPlaylistTree.AdoptRoot()
            ?? throw new InvalidOperationException("Core did not seed a root for the live video playlist tree.");
        // The document's live video root takes its name from the model before the binder is
        // created.
        liveVideoRootNode.Name.Set(LiveVideoPlaylist.Name);

        var liveVideoPlaylistBinder = LiveVideoPlaylist.Bind(
            _scheduler,
            _factoryProvider.EntityFactory,
            _factoryProvider.MergedEntityFactory,
            _actionBinderFactory,
            liveVideoRootNode);
        newBinder
            .DoBeforeInitializeLeftFromRight(liveVideoPlaylistBinder.InitializeLeftFromRight)
            .DoBeforeInitializeRightFromLeft(liveVideoPlaylistBinder.InitializeRightFromLeft)
            .RegisterChildDisposable(() => liveVideoPlaylistBinder);

        return newBinder;
    }

    /// <summary>
    /// Binds the grouped playlist children of a node to this collection both ways, on the UI
    /// scheduler. The left-to-right direction pushes collection changes into the tree, excluding
    /// LiveVideoPlaylist, which lives in its own tree. The right-to-left direction reconciles tree
    /// items against the collection by ID: it creates and inserts missing playlists, moves existing
    /// ones and removes extras. The binder is disposed with the grouped children, and the drag-out
    /// subscription with the binder.
    /// </summary>
    private IReadOnlyObjectBinder BindChildren(
        IMergedPlaylistNode node,
        Action<IMergedPlaylistNodeChildren> attach)
    {
        var groupedChildren = PlaylistHelper.GroupChildren(node, attach);

        var binder = new ObjectBinder<VisualPlaylistCollection, IMergedTreeCollection>(this, groupedChildren.Playlists);
        binder.Bind(
                static l => l.WhenCollectionChangeArgs(),
                static r => PlaylistHelper.WhenCollectionOrKindChanges(r),
                (l, change, r) =>
                    PlaylistHelper.PushChildChangeToTree(
                        l.Where(i => i is not global::ProPresenter.DO.Playlists.LiveVideoPlaylist).ToList(), change, r,
                        (m, e) =>
                        {
                            // A playlist added locally gets its own binder that writes the model
                            // into the new tree element, and that binder is disposed with the
                            // element.
                            var childBinder = m.Bind(_scheduler,
                                _factoryProvider.EntityFactory,
                                _factoryProvider.MergedEntityFactory,
                                _actionBinderFactory,
                                e);
                            childBinder.InitializeRightFromLeft();
                            e.RegisterLinkedDisposable(childBinder);
                        }),
                static (r, l) =>
                {
                    // Items whose Kind is still null are skipped, so nodes of unknown kind never
                    // become playlists.
                    CollectionHelper.SynchronizeTo(
                        r.Items.Where(e => e.Kind.Value is not null),
                        l,
                        static (e, m) => m.ID == e.Uuid.Value,
                        (e, i) =>
                        {
                            // Playlists created from the document are inserted without undo, so
                            // syncing never adds undo steps.
                            var m = l.ConstructPlaylist(e);
                            var binder = m.Bind(l._scheduler,
                                l._factoryProvider.EntityFactory,
                                l._factoryProvider.MergedEntityFactory,
                                l._actionBinderFactory,
                                e);
                            binder.InitializeLeftFromRight();
                            e.RegisterLinkedDisposable(binder);
                            l.AddPlaylist(m, null, i, isReversible: false);
                        },
                        l.Collection.Move,
                        i =>
                        {
                            // The index may already be out of range, in which case nothing is
                            // removed.
                            var existing = l.ElementAtOrDefault(i);
                            if (existing is not null)
                                l.RemovePlaylist(existing, isReversible: false);
                        });
                }, null, _scheduler.Scheduler);

        // Built from WhenDraggedOut and the current playlist IDs; disposed together with this
        // binder.
        var relocation = PlaylistHelper.DetachOnDragOut(this.WhenDraggedOut, groupedChildren.Playlists, this.Select(static i => i.ID), _scheduler);
        binder.RegisterChildDisposable(() => relocation);
        groupedChildren.RegisterLinkedDisposable(binder);
        return binder;
    }
    /// <summary>
    /// Builds the playlist model for a document node through VisualGroupPlaylist.Construct, giving
    /// it this collection's UndoStack and services.
    /// </summary>
    protected IPlaylist<MediaCue> ConstructPlaylist(IMergedPlaylistNode node)
    {
        return VisualGroupPlaylist.Construct(node, _app, _mediaImportService, _mediaFactory, UndoStack, _transitionDescriptions, _flagService);
    }

    /// <summary>
    /// A blank or whitespace name is replaced by a generated one that is unique among the parent's
    /// children, or among the top-level playlists when there is no parent. The add is reversible,
    /// and index -1 goes through SanitizeInsertionIndex in AddPlaylist.
    /// </summary>
    public VisualPlaylist AddNewPlaylist(string name = "", VisualGroupPlaylist? parent = null, int index = -1)
    {
        if (string.IsNullOrWhiteSpace(name))
        {
            var playlistCollection = parent?.Children ?? this;
            name = playlistCollection.NewPlaylistName(LocalizedStrings.Get("PLAYLIST_GLOBAL_PLAYLIST_title"));
        }
        var playlist = new VisualPlaylist(_app, _mediaImportService, _mediaFactory, _transitionDescriptions, _flagService, UndoStack, name);
        AddPlaylist(playlist, parent, index, true);

        return playlist;
    }

    /// <summary>
    /// Name, behaviour and shell setup are applied inside an ignore context, so undo records only
    /// the add itself. Registration is then updated at once, so the media service learns of the new
    /// folder without waiting for a data modification.
    /// </summary>
    public VisualPlaylist AddNewHotPlaylist(
        RelativePath targetFolder,
        VisualGroupPlaylist? parent = null,
        int index = -1,
        bool isShell = false,
        string? name = null,
        ImportLayer? behavior = null)
    {
        SmartPlaylist playlist;
        using (UndoStack?.StartIgnoreContext())
        {
            playlist = new SmartPlaylist(
                new SmartFolderRepo(targetFolder),
                UndoStack,
                _app,
                _mediaImportService,
                _mediaFactory,
                _transitionDescriptions,
                _flagService);

            if (name is not null)
            {
                playlist.Name = name;
            }

            if (behavior is { } value)
            {
                playlist.Behavior = value;
            }

            if (isShell)
            {
                playlist.MakeShell();
                // A shell also gets its target folder set explicitly after MakeShell, in addition
                // to the SmartFolderRepo it was built with.
                playlist.SetTargetFolder(targetFolder);
            }
        }

        AddPlaylist(playlist, parent, index, true);
        UpdateCoreOfAvailableSmartPlaylists();

        return playlist;
    }
    public VisualGroupPlaylist AddNewVisualGroupPlaylist(
        VisualGroupPlaylist? parent = null,
        int index = -1,
        string? name = null)
    {
        // Without a name, the folder name is generated within the parent's children or among the
        // top-level playlists.
        var playlist = new VisualGroupPlaylist(_app, _mediaImportService, _mediaFactory, UndoStack, _transitionDescriptions, _flagService)
        {
            Name = name ?? (parent?.Children ?? this).NewFolderName()
        };
        AddPlaylist(playlist, parent, index, true);

        return playlist;
    }

    /// <summary>
    /// Keeps the live video playlist last. With 5 playlists whose last is LiveVideoPlaylist, an
    /// index of 5 becomes 4, so the new playlist lands just before it. Any other index, or a
    /// collection whose last item is not the live video playlist, passes through unchanged.
    /// </summary>
    protected override int SanitizeInsertionIndex(int index)
    {
        index = base.SanitizeInsertionIndex(index);

        //Make sure live video const playlist is always @ the end of the collection.
        if (index == Collection.Count && Collection.ElementAtOrDefault(Collection.Count - 1) == LiveVideoPlaylist)
        {
            index = Collection.Count - 1;
        }

        return index;
    }

    /// <summary>
    /// Removing the live video playlist is silently ignored. A reversible removal commits an undo
    /// action that reinserts at the clamped original index, and a redo that loads cue actions and
    /// removes the playlist again; both call OnDataModified afterwards. OnDataModified also runs
    /// once directly in either branch.
    /// </summary>
    public void RemovePlaylist(IPlaylist<MediaCue> playlist, bool isReversible = true)
    {
        //Do not allow the playlist to be removed if it is the constant playlist.
        if (playlist is global::ProPresenter.DO.Playlists.LiveVideoPlaylist)
            return;

        // The index is taken before removal so undo can reinsert at the same place. ClampIndexToCount
        // keeps it valid if the collection has shrunk since.
        int index = this.Collection.IndexOf(playlist);

        if (isReversible)
        {
            playlist.ForEach(cue => cue.LoadActions());
            Collection.Remove(playlist);

            this.UndoStack?.Commit(
                new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.RemovePlaylist),
                () => this.Collection.Insert(this.Collection.ClampIndexToCount(index), playlist),
                () =>
                {
                    playlist.ForEach(cue => cue.LoadActions());
                    Collection.Remove(playlist);
                },
                after: OnDataModified);
        }
        else
        {
            this.Collection.Remove(playlist);
        }

        OnDataModified();
    }

    /// <summary>
    /// Removal and refill run inside an ignore context, so resetting to the default playlist leaves
    /// no undo step. LoadDefaultPlaylistCollection adds the live video playlist back if it was
    /// removed.
    /// </summary>
    private void SyncedDataCleared(DataClearSource dataClearSource)
    {
        // Only a clear of the removed file resets the bin to the default playlist. Clears from
        // other sources leave the collection untouched.
        if (dataClearSource == DataClearSource.FileRemoved)
        {
            using (this.UndoStack?.StartIgnoreContext())
            {
                RemovePlaylists(Collection, true);
                LoadDefaultPlaylistCollection();
            }
        }
    }

    /// <summary>
    /// The document's application data is decoded once and passed to every playlist loader, and the
    /// whole load runs inside an ignore context. A null document yields no playlists, and
    /// removeExisting is passed unchanged to MediaBinHelper.DeserializePlaylists. Registration is
    /// updated after the main playlists are added, and the live video playlist is loaded last from
    /// its own document field.
    /// </summary>
    public void Deserialize(PlaylistDocument document,
                            bool removeExisting = true)
    {
        var document_ApplicationData = ApplicationData.Deserialize(document?.ApplicationInfo);

        /* Load the specified document */
        using (this.UndoStack?.StartIgnoreContext())
        {
            /*  Add the playlists to the collection */
            MediaBinHelper.DeserializePlaylists(Collection,
                                                         document?.RootNode?.Playlists?.Playlists ?? Enumerable.Empty<Playlist>(),
                                                         OnDataModified,
                                                         this.UndoStack,
                                                         null,
                                                         document_ApplicationData,
                                                         _app,
                                                         _mediaImportService,
                                                         _mediaFactory,
                                                         _transitionDescriptions,
                                                         _flagService,
                                                         removeExisting);

            UpdateCoreOfAvailableSmartPlaylists();
            // The == true comparison treats any null along the chain as no downloads. A downloads
            // playlist with items is added as an ordinary visual playlist.
            if (document?.DownloadsPlaylist?.Items?.Items?.Any() == true)
            {
                var downloadPlaylist = new VisualPlaylist(_app, _mediaImportService, _mediaFactory, _transitionDescriptions, _flagService);
                downloadPlaylist.ProtoDeserialize(document.DownloadsPlaylist, document_ApplicationData);
                AddPlaylist(downloadPlaylist, isReversible: true);
            }

            LiveVideoPlaylist.ProtoDeserialize(document?.LiveVideoPlaylist, document_ApplicationData, true);
        }
    }

    /// <summary>
    /// Registration is refreshed first. A new root UUID is generated on every call, so two
    /// serializations of the same collection differ in that UUID. The live video playlist is left
    /// out of the root array and written to its own field, and the downloads playlist is always
    /// null.
    /// </summary>
    public PlaylistDocument Serialize()
    {
        UpdateCoreOfAvailableSmartPlaylists();

        /* Capture the settings of this object */
        PlaylistDocument document_out = new PlaylistDocument()
        {
            ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize(),
            Type = PlaylistDocument.Types.Type.Playlist
        };

        /* Capture the root playlist object */
        document_out.RootNode = new Playlist()
        {
            Uuid = Guid.NewGuid().ToUUID()
        };
        document_out.RootNode.Type = Playlist.Types.Type.Playlist;
        document_out.RootNode.Playlists = new Playlist.Types.PlaylistArray();
        document_out.RootNode.Playlists.Playlists.AddRange(this.Collection.Except([this.LiveVideoPlaylist]).Select(p => p.ProtoSerialize()));

        /* Capture the special playlist */
        document_out.DownloadsPlaylist = null;

        /*  Capture the LiveVideo playlist */
        document_out.LiveVideoPlaylist = LiveVideoPlaylist.ProtoSerialize();

        return document_out;
    }

    /// <summary>
    /// Captures both snapshots together. Returns <see langword="null"/> if either syncer is
    /// gone - torn down by a directory change, or not yet set up at startup.
    /// </summary>
    public async Task<(byte[] Collection, byte[] Local)?> ExportSnapshotsAsync()
    {
        if (_syncer?.Document is not { } document ||
            _localSyncer?.Document is not { } localDocument)
            return null;

        var collectionSnapshot = document.ExportFullSnapshotAsync();
        var deviceLocalSnapshot = localDocument.ExportFullSnapshotAsync();

        return (await collectionSnapshot, await deviceLocalSnapshot);
    }

    /// <summary>
    /// Brings a converted document into the same shape as Serialize: application info, no downloads
    /// playlist, and a root that exists and has a playlists array. Smart playlists that are shells
    /// or hide members are then overwritten in the tree with their own ProtoSerialize output, found
    /// by UUID at any depth.
    /// </summary>
    private PlaylistDocument CompleteLegacyExport(PlaylistDocument exported)
    {
        UpdateCoreOfAvailableSmartPlaylists();
        exported.ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize();
        exported.DownloadsPlaylist = null;
        exported.RootNode ??= new()
        {
            Uuid = Guid.NewGuid().ToUUID(),
        };
        exported.RootNode.Type = Playlist.Types.Type.Playlist;
        exported.RootNode.Playlists ??= new();

        var replacements = this.GetCurrentSmartPlaylists()
            .Where(playlist => playlist.IsShell || playlist.HidesMembers)
            .ToDictionary(playlist => playlist.ID, playlist => playlist.ProtoSerialize());
        if (replacements.Count > 0)
        {
            ReplacePlaylists(exported.RootNode, replacements);
        }
        return exported;
    }

    /// <summary>
    /// Runs without undo; adds one default playlist and then the live video playlist if it is
    /// missing.
    /// </summary>
    private void LoadDefaultPlaylistCollection()
    {
        using (UndoStack?.StartIgnoreContext())
        {
            AddNewPlaylist(LocalizedStrings.Get("GLOBAL_DEFAULT"));
            AppendSpecialPlaylist();
        }
    }

    /// <summary>
    /// Adding only when absent makes repeated calls harmless.
    /// </summary>
    private void AppendSpecialPlaylist()
    {
        if (!Collection.Contains(LiveVideoPlaylist))
        {
            Collection.Add(LiveVideoPlaylist);
        }
    }

    /// <summary>
    /// The as cast yields null when P is not compatible with VisualPlaylist.
    /// </summary>
    protected override P GetNewPlaylist<P>()
    {
        return AddNewPlaylist() as P;
    }

    public VisualPlaylist GetTargetPlaylist(VisualPlaylist playlist)
    {
        return this.GetTargetPlaylist<VisualPlaylist>(playlist);
    }

    public void Duplicate(IEnumerable<IPlaylist<MediaCue>> playlists)
    {
        PlaylistHelper.Duplicate<MediaCue>(this, playlists);
    }

    /// <summary>
    /// Null before setup and after teardown; otherwise a synchronous full snapshot tagged with the
    /// shared syncer's ID.
    /// </summary>
    public Pro.CoreApplication.Document.IDocument? GetDocument()
    {
        if (_syncer is null) return null;
        return new PlaylistMediaDocument(_syncer.Document.ExportFullSnapshot(), _syncer.Id);
    }

    /// <summary>
    /// Flatten reaches smart playlists nested inside group folders, not just top-level ones.
    /// </summary>
    private SmartPlaylist[] GetCurrentSmartPlaylists()
    {
        return Collection
            .OfType<IPlaylist<MediaCue>>()
            .Flatten()
            .OfType<SmartPlaylist>()
            .ToArray();
    }

    /// <summary>
    /// Sorting by PlaylistId gives the media service the same order for the same set of roots.
    /// </summary>
    private SmartPlaylistRoot[] GetCurrentSmartPlaylistRoots()
    {
        var roots = new List<SmartPlaylistRoot>();
        foreach (var playlist in Collection)
        {
            ProcessPlaylist(playlist, roots);
        }

        roots.Sort((left, right) => left.PlaylistId.CompareTo(right.PlaylistId));
        return roots.ToArray();
    }

    /// <summary>
    /// Does nothing while registration is disabled or the workspace provider is not ready. It also
    /// waits while a previously registered shell is in the tree but not yet loaded. It then
    /// compares roots, shell IDs, workspace path and generation with the last registration and
    /// returns if all match. Otherwise it records the new state, bumps the revision (say 7 to 8),
    /// clears per-playlist revisions and registers in the background; only snapshots carrying
    /// revision 8 are then accepted.
    /// </summary>
    private void UpdateCoreOfAvailableSmartPlaylists()
    {
        if (!_smartPlaylistRegistrationEnabled ||
            _workspaceGenerationProvider is { IsReady: false })
            return;

        var smartPlaylists = GetCurrentSmartPlaylists();

        // Wait while a registered shell is still in the tree but not loaded as a smart playlist.
        bool hasTreeMember(Guid id) =>
            smartPlaylists.All(playlist => playlist.ID != id) &&
            _playlistTree?.ParentOf(id) is not null;

        if (_registeredShellIds.Any(hasTreeMember))
            return;

        var roots = GetCurrentSmartPlaylistRoots();
        var shellIds = smartPlaylists
            .Where(playlist => playlist.IsShell)
            .Select(playlist => playlist.ID)
            .ToHashSet();
        var workspacePath = CommonPaths.Base.RemoveExtendedPathPrefix();
        // The cast lets ?? supply generation 0 when there is no provider.
        var workspaceGeneration = (ulong?)_workspaceGenerationProvider?.Generation ?? 0;

        if (_registeredSmartPlaylistRoots is not null &&
            SmartPlaylistRootsEqual(roots, _registeredSmartPlaylistRoots) &&
            shellIds.SetEquals(_registeredShellIds) &&
            PathsEqual(workspacePath, _smartPlaylistWorkspacePath) &&
            workspaceGeneration == _smartPlaylistWorkspaceGeneration)
        {
            return;
        }

        // State is recorded before the background call, so a later call compares against it and
        // earlier snapshots fail the revision check.
        _registeredSmartPlaylistRoots = roots;
        _registeredShellIds = shellIds;
        _smartPlaylistWorkspacePath = workspacePath;
        _smartPlaylistWorkspaceGeneration = workspaceGeneration;
        _smartPlaylistRegistrationRevision++;
        var registrationRevision = _smartPlaylistRegistrationRevision;
        _smartPlaylistMembershipRevisions.Clear();

        async Task updateAsync()
        {
            try
            {
                // Continuations leave the UI thread; snapshots are applied through the dispatcher
                // because ApplySmartPlaylistMembership shares state with UI code.
                var snapshots = await _mediaService.UpdateSmartPlaylists(
                    roots, workspacePath, workspaceGeneration, registrationRevision)
                    .ConfigureAwait(false);
                await _dispatcher.InvokeAsync(() =>
                {
                    foreach (var snapshot in snapshots)
                    {
                        ApplySmartPlaylistMembership(snapshot);
                    }
                }).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Log.Error("Could not register smart playlist roots: {0}", ex);
                // Clearing the cached roots makes the next update register again even if nothing
                // changed.
                await _dispatcher.InvokeAsync(
                    () =>
                    {
                        // Only clear the cached roots if no newer registration has replaced this one.
                        if (_smartPlaylistRegistrationRevision ==
                            registrationRevision)
                            _registeredSmartPlaylistRoots = null;
                    })
                    .ConfigureAwait(false);
            }
        }

        // Started without awaiting; updateAsync catches its own exceptions.
        _asyncExecutor.ExecuteAsync(updateAsync);
    }

    /// <summary>
    /// Checks in order that registration is on, that the snapshot is current, that a loaded smart
    /// playlist has its ID and, for non-shells, that the snapshot's root path matches the
    /// playlist's target path. Only then is its revision recorded and the membership applied; every
    /// rejection is logged and changes nothing.
    /// </summary>
    private void ApplySmartPlaylistMembership(SmartPlaylistMembershipSnapshot snapshot)
    {
        // A stale snapshot can arrive while registration is off.
        if (!_smartPlaylistRegistrationEnabled)
        {
            Log.Info("Ignoring a smart playlist membership while registration is off");
            return;
        }

        // 0 for a playlist with no applied snapshot yet, so its first accepted snapshot must have
        // revision 1 or more.
        var previous = _smartPlaylistMembershipRevisions.GetValueOrDefault(
            snapshot.PlaylistId);
        if (!SmartPlaylistMembershipIsCurrent(
                snapshot,
                _smartPlaylistWorkspacePath,
                _smartPlaylistWorkspaceGeneration,
                _smartPlaylistRegistrationRevision,
                previous))
        {
            Log.Info(
                "Dropped a stale smart playlist membership: " +
                "playlist {0}, workspace matches {1}, " +
                "generation {2}/{3}, " +
                "registration {4}/{5}, " +
                "revision {6}/{7}",
                snapshot.PlaylistId, PathsEqual(snapshot.WorkspacePath, _smartPlaylistWorkspacePath),
                snapshot.WorkspaceGeneration, _smartPlaylistWorkspaceGeneration,
                snapshot.RegistrationRevision, _smartPlaylistRegistrationRevision,
                snapshot.MembershipRevision, previous);
            return;
        }

        var playlist = GetCurrentSmartPlaylists()
            .FirstOrDefault(playlist => playlist.ID == snapshot.PlaylistId);
        if (playlist is null)
        {
            Log.Info("Ignoring smart playlist membership: playlist {0} not found", snapshot.PlaylistId);
            return;
        }

        // Shells skip the folder check; other playlists must have the same target folder the
        // snapshot was computed for.
        if (!playlist.IsShell &&
            !PathsEqual(playlist.TargetPath, snapshot.RootPath))
        {
            Log.Warning(
                "Ignoring smart playlist membership for another folder: " +
                "playlist {0}, folder '{1}', membership folder '{2}'",
                snapshot.PlaylistId, playlist.TargetPath, snapshot.RootPath);
            return;
        }

        _smartPlaylistMembershipRevisions[snapshot.PlaylistId] =
            snapshot.MembershipRevision;
        playlist.ApplyMembershipSnapshot(snapshot);
    }

    /// <summary>
    /// A snapshot is current only for the registered workspace path and generation, the current
    /// registration revision, and a membership revision above the last applied one. With
    /// registration 8 and previous 3, a snapshot with revision 3 is rejected and one with revision
    /// 4 is accepted. A null path or generation, as after invalidation, rejects every snapshot.
    /// </summary>
    public static bool SmartPlaylistMembershipIsCurrent(
        SmartPlaylistMembershipSnapshot snapshot,
        string? workspacePath,
        ulong? workspaceGeneration,
        ulong registrationRevision,
        ulong previousMembershipRevision) =>
        PathsEqual(snapshot.WorkspacePath, workspacePath) &&
        snapshot.WorkspaceGeneration == workspaceGeneration &&
        snapshot.RegistrationRevision == registrationRevision &&
        snapshot.MembershipRevision > previousMembershipRevision;

    /// <summary>
    /// Clears registration state without registering anything, so the next update registers afresh
    /// and snapshots from earlier registrations fail the revision check.
    /// </summary>
    private void InvalidateSmartPlaylistRegistration()
    {
        _registeredSmartPlaylistRoots = null;
        _smartPlaylistWorkspacePath = null;
        _smartPlaylistWorkspaceGeneration = null;
        _smartPlaylistRegistrationRevision++;
        _smartPlaylistMembershipRevisions.Clear();
    }

    /// <summary>
    /// Order-independent: counts must match and each left root must have a right root with the same
    /// ID and an equal path. Two null or empty paths also count as equal, because PathsEqual
    /// returns false for blanks.
    /// </summary>
    private static bool SmartPlaylistRootsEqual(
        IReadOnlyCollection<SmartPlaylistRoot> left,
        IReadOnlyCollection<SmartPlaylistRoot> right)
    {
        return left.Count == right.Count &&
               left.All(root => right.Any(candidate =>
                   root.PlaylistId == candidate.PlaylistId &&
                   (PathsEqual(root.RootPath, candidate.RootPath) ||
                    (string.IsNullOrEmpty(root.RootPath) && string.IsNullOrEmpty(candidate.RootPath)))));
    }

    /// <summary>
    /// Blank values never match, not even each other. Both paths are made absolute before
    /// IsPathEqual, and any exception from GetFullPath makes the paths unequal.
    /// </summary>
    private static bool PathsEqual(string? left, string? right)
    {
        if (string.IsNullOrWhiteSpace(left) || string.IsNullOrWhiteSpace(right))
            return false;

        try
        {
            return IOPath.GetFullPath(left).IsPathEqual(IOPath.GetFullPath(right));
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// A smart playlist that is a shell or has a target path becomes one root and its contents are
    /// not searched. Groups are searched recursively, and other playlists add nothing.
    /// </summary>
    private static void ProcessPlaylist(IPlaylist<MediaCue> playlist, ICollection<SmartPlaylistRoot> roots)
    {
        if (playlist is SmartPlaylist smartPlaylist && (smartPlaylist.IsShell || !string.IsNullOrWhiteSpace(smartPlaylist.TargetPath)))
        {
            roots.Add(new SmartPlaylistRoot(smartPlaylist.ID, smartPlaylist.TargetPath));
            return;
        }

        if (playlist is VisualGroupPlaylist group)
        {
            foreach (var child in group)
            {
                ProcessPlaylist(child, roots);
            }
        }
    }

    /// <summary>
    /// Guid.Empty while no shared syncer exists.
    /// </summary>
    public Guid DocumentId => _syncer?.Id ?? Guid.Empty;

    /// <summary>
    /// Carries the converted document together with the binding it was captured under; Holds
    /// compares that binding, which is internal so only this assembly reads it.
    /// </summary>
    public sealed class LegacyExport
    {
        public LegacyExport(PlaylistDocument document, int binding)
        {
            Document = document;
            Binding = binding;
        }

        public PlaylistDocument Document { get; }

        internal int Binding { get; }
    }
}
