/*
 * Keeps the media-bin playlist collection two-way bound to a synced playlist document and
 * registers its smart playlists with the media service. A workspace change tears down the document
 * syncers and then builds new ones through SetupDocumentSyncer, whose binder mirrors tree children
 * into playlist models and back. The live video playlist is bound to its own tree and is kept as
 * the last top-level entry. Smart-playlist registration is stamped with the workspace path, the
 * workspace generation and a registration revision that only increases, and membership snapshots
 * are applied only when all three still match. Most registration state is read and written inside
 * dispatcher calls, and async service calls check it again when they complete.
 */
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Events;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Workspaces;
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
using Pro.Entity.Properties;
using Pro.Localization;
using Pro.Serialization.DataManagement;
using Pro.SerializationInterop.RVProtoData;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ProPresenter.DO.Playlists;

[AsyncDisposable(nameof(_localSyncer), nameof(_syncer), nameof(_changeDirectoryRegistration), nameof(_smartPlaylistMembershipSubscription), nameof(_workspaceReadinessSubscription))]
public partial class VisualPlaylistCollection :
    PlaylistCollectionBase<MediaCue>,
    IVisualPlaylistCollection
{
    private readonly IApplicationEventPublisher _eventPublisher;
    private readonly IApp _app;
    private readonly IMediaImportService _mediaImportService;
    private readonly IMediaFactory _mediaFactory;
    private readonly ITransitionDescriptionCollection _transitionDescriptions;
    private readonly IUiScheduler _scheduler;
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly Pro.DO.Triggering.IActionBinderFactory _actionBinderFactory;
    private readonly Pro.CoreApplication.Media.V2.IMediaServiceV2 _mediaService;
    private readonly IAsyncExecutor _asyncExecutor;
    private readonly IFlagService _flagService;
    private readonly IUiDispatcher _dispatcher;
    /// <summary>
    /// Disposed together with the syncers and both subscriptions through the AsyncDisposable
    /// attribute on this class.
    /// </summary>
    private readonly IDisposable _changeDirectoryRegistration;
    private readonly IWorkspaceGenerationProvider _workspaceGenerationProvider;
    /// <summary>
    /// Holds null when the media service exposes no membership stream, because of the
    /// null-conditional subscribe in the constructor.
    /// </summary>
    private readonly IDisposable _smartPlaylistMembershipSubscription;
    /// <summary>
    /// Holds null when no workspace generation provider was injected.
    /// </summary>
    private readonly IDisposable _workspaceReadinessSubscription;

    /// <summary>
    /// Null before SetupDocumentSyncer runs and after teardown starts; GetDocument and DocumentId
    /// fall back to null and Guid.Empty in that window.
    /// </summary>
    private IEntityDocumentSyncer<IPlaylistDocumentDoc>? _syncer;
    /// <summary>
    /// IDs of shell smart playlists included in the last registration.
    /// UpdateCoreOfAvailableSmartPlaylists uses them to hold off re-registering while one of those
    /// shells has left the model but still has a parent in the playlist tree.
    /// </summary>
    private HashSet<Guid> _registeredShellIds = [];
    /// <summary>
    /// Null means nothing is registered, or the last attempt failed, so the next update must send
    /// roots again. An empty array during conversion means the roots were deliberately
    /// deregistered.
    /// </summary>
    private IReadOnlyList<SmartPlaylistRoot>? _registeredSmartPlaylistRoots;
    /// <summary>
    /// Captured in Bind so registration can ask the tree for a node's parent.
    /// </summary>
    private IMergedPlaylistTree? _playlistTree;
    /// <summary>
    /// Workspace path and generation sent with the last registration; incoming snapshots must carry
    /// the same values to be applied.
    /// </summary>
    private string? _smartPlaylistWorkspacePath;
    private ulong? _smartPlaylistWorkspaceGeneration;
    /// <summary>
    /// Incremented on every registration, deregistration, restoration and invalidation. Async
    /// completions and snapshots compare against it to detect that newer work has replaced theirs.
    /// </summary>
    private ulong _smartPlaylistRegistrationRevision;
    /// <summary>
    /// True only between SetupDocumentSyncer and the start of teardown; registration, membership
    /// updates and conversion are refused while it is false.
    /// </summary>
    private bool _smartPlaylistRegistrationEnabled;
    /// <summary>
    /// Set while a conversion has deregistered the roots, so that data changes do not register them
    /// again mid-conversion.
    /// </summary>
    private bool _automaticSmartPlaylistRegistrationSuppressed;
    /// <summary>
    /// Token object of the running conversion; a non-null value makes a second conversion throw.
    /// </summary>
    private object? _smartPlaylistConversionOwner;
    /// <summary>
    /// Last applied membership revision per smart playlist ID. A snapshot must carry a higher
    /// revision to be applied, and the map is cleared whenever the registration revision changes.
    /// </summary>
    private readonly Dictionary<Guid, ulong> _smartPlaylistMembershipRevisions = [];
    private ILocalDocumentSyncer<IPlaylistLocalDocumentDoc>? _localSyncer;

    /// <summary>
    /// Marks the document as a media bin and binds the main tree's children to this collection in
    /// both directions. The live video playlist is bound to the separate live video tree root. Both
    /// directions initialize the live video binder before the tree binder, and the tree binder owns
    /// the live video binder's disposal. Either missing root throws, so binding cannot proceed
    /// without both trees seeded.
    /// </summary>
    private ObjectBinder<VisualPlaylistCollection, IMergedPlaylistNode> Bind(IMergedPlaylistDocument entityDocument)
    {
        entityDocument.Type.Set(Pro.Entity.IPlaylistDocument.Types.Type.MediaBin);

        var treeRoot = entityDocument.PlaylistTree.AdoptRoot()
                       ?? throw new InvalidOperationException("Core did not seed a root for the media bin playlist tree.");
        // Kept for ParentOf lookups in UpdateCoreOfAvailableSmartPlaylists.
        _playlistTree = treeRoot.Tree;

        var treeBinder = new ObjectBinder<VisualPlaylistCollection, IMergedPlaylistNode>(this, treeRoot);
        treeBinder.Bind<Unit, IMergedPlaylistNodeChildren>(null,
            treeRoot => treeRoot.Children.WhenValueChanges,
            BindTreeChildrenLeftToRight,
            BindTreeChildrenRightToLeft);

        var liveVideoRoot = entityDocument.LiveVideoPlaylistTree.AdoptRoot()
                       ?? throw new InvalidOperationException("Core did not seed a root for the live video playlist tree.");
        // The live video root's name is overwritten with the model's name before binding, so the
        // model's name takes priority.
        liveVideoRoot.Name.Set(LiveVideoPlaylist.Name);
        var liveVideoPlaylistBinder = LiveVideoPlaylist.Bind(_scheduler, _factoryProvider.EntityFactory, _factoryProvider.MergedEntityFactory, _actionBinderFactory, liveVideoRoot);

        treeBinder
            .DoBeforeInitializeLeftFromRight(liveVideoPlaylistBinder.InitializeLeftFromRight)
            .DoBeforeInitializeRightFromLeft(liveVideoPlaylistBinder.InitializeRightFromLeft)
            .RegisterChildDisposable(() => liveVideoPlaylistBinder);
        return treeBinder;
    }

    /// <summary>
    /// Binds one node's grouped playlist children to a playlist list. Model-to-tree changes create
    /// an entity binder per model and push the model's state into the entity. Tree-to-model changes
    /// build playlists from entities and load their state from the entity. Both binders are linked
    /// to the entity for disposal. A drag-out relocation handler is tied to the group binder, and
    /// the group binder is disposed with the grouped children.
    /// </summary>
    private IReadOnlyObjectBinder BindChildren(IMergedPlaylistNode node, Action<IMergedPlaylistNodeChildren> attach)
    {
        var playlistChildren = node.GroupChildren(attach);

        var groupBinder = new ObjectBinder<VisualPlaylistCollection, IMergedTreeCollection>(this, playlistChildren.Playlists);
        groupBinder
            .Bind(
                l => ((INotifyCollectionChanged)l).WhenCollectionChangeArgs(),
                r => r.WhenCollectionOrKindChanges(),
                (l, change, r) =>
                {
                    // The live video playlist is excluded because it is bound to its own tree root
                    // in Bind, not to this children collection.
                    l.Items
                        .Where(i => i is not LiveVideoPlaylist)
                        .ToList()
                        .PushChildChangeToTree(change, r, (m, e) =>
                        {
                            var binder = m.Bind(_scheduler, _factoryProvider.EntityFactory, _factoryProvider.MergedEntityFactory, _actionBinderFactory, e);
                            binder.InitializeRightFromLeft();
                            e.RegisterLinkedDisposable(binder);
                        });
                },
                (r, l) =>
                {
                    // Entities whose Kind is still null are skipped until it is set, since
                    // ConstructPlaylist needs a typed node. Models and entities are matched by
                    // model ID against entity Uuid.
                    r.Items
                        .Where(e => e.Kind.Value is not null)
                        .SynchronizeTo<IMergedPlaylistNode, IPlaylist<MediaCue>>(
                            l,
                            (e, m) => m.ID == e.Uuid.Value,
                            // Add
                            (e, i) =>
                            {
                                var playlist = ConstructPlaylist(e);
                                var binder = playlist.Bind(_scheduler, _factoryProvider.EntityFactory, _factoryProvider.MergedEntityFactory, _actionBinderFactory, e);
                                // The new playlist is filled from the entity before it is added to
                                // the list, so the list's change notification carries a populated
                                // playlist.
                                binder.InitializeLeftFromRight();
                                e.RegisterLinkedDisposable(binder);
                                l.AddPlaylist(playlist, null, i, false);
                            },
                            // Move
                            l.Collection.Move,
                            // Remove
                            i =>
                            {
                                // ElementAtOrDefault yields null for an index past the end, and
                                // that case is ignored instead of throwing.
                                var playlist = l.ElementAtOrDefault(i);
                                if (playlist is not null)
                                    l.RemovePlaylist(playlist, isReversible: false);
                            });
                },
                null,
                _scheduler.Scheduler);

        var relocation = PlaylistHelper.DetachOnDragOut(
            WhenDraggedOut,
            playlistChildren.Playlists,
            _scheduler);
        groupBinder.RegisterChildDisposable(() => relocation);
        playlistChildren.RegisterLinkedDisposable(groupBinder);
        return groupBinder;
    }

    /// <summary>
    /// Builds the model for a tree node and passes it this collection's UndoStack, so its edits
    /// share the collection's undo history.
    /// </summary>
    protected IPlaylist<MediaCue> ConstructPlaylist(IPlaylistNode node) =>
        VisualGroupPlaylist.Construct(node, _app, _mediaImportService, _mediaFactory, UndoStack, _transitionDescriptions, _flagService);

    public LiveVideoPlaylist LiveVideoPlaylist { get; }

    /// <summary>
    /// Creates the live video playlist and wires three external sources. Membership snapshots are
    /// marshalled onto the dispatcher. Workspace readiness changes to true trigger a registration
    /// update that is queued on the async executor and then run on the dispatcher. The
    /// change-directory prompt gets the teardown and setup delegates. No document syncer exists
    /// until the prompt calls SetupDocumentSyncer.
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
        Pro.DO.Triggering.IActionBinderFactory actionBinderFactory,
        Pro.CoreApplication.Media.V2.IMediaServiceV2 mediaService,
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
        LiveVideoPlaylist = new LiveVideoPlaylist(_app, mediaImportService, _mediaFactory, _transitionDescriptions, _flagService, UndoStack);
        // Changes to the live video playlist go through the same OnDataModified path as the other
        // playlists, which refreshes registration and publishes the update event.
        LiveVideoPlaylist.DataModified += OnDataModified;

        _smartPlaylistMembershipSubscription = _mediaService.WhenSmartPlaylistMembershipChanged?
            .Subscribe(snapshot => _dispatcher.Invoke(() => ApplySmartPlaylistMembership(snapshot)));
        // Transitions to not-ready are filtered out; registration itself skips while the provider
        // reports not ready.
        _workspaceReadinessSubscription = _workspaceGenerationProvider?.WhenReadyChanged
            .Where(ready => ready)
            .Subscribe(_ => _asyncExecutor.ExecuteAsync(() =>
                _dispatcher.InvokeAsync(UpdateCoreOfAvailableSmartPlaylists)));

        _changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(
            new ChangeDirectoryListener(
                TeardownDocumentSyncerAsync,
                SetupDocumentSyncer
            ));
    }

    /// <summary>
    /// Disabling registration and bumping the revision first means snapshots or registration
    /// completions that arrive during disposal are rejected. Both fields are nulled before any
    /// await, so GetDocument reports no document while disposal runs. The document syncer is
    /// disposed before the local syncer. Models are then removed with undo ignored, the live video
    /// playlist is emptied but kept, and the undo stack is cleared so no undo action refers to the
    /// old workspace.
    /// </summary>
    private async Task TeardownDocumentSyncerAsync()
    {
        _smartPlaylistRegistrationEnabled = false;
        InvalidateSmartPlaylistRegistration();
        var localSyncer = _localSyncer;
        var documentSyncer = _syncer;

        _localSyncer = null;
        _syncer = null;

        if (documentSyncer is not null)
            await documentSyncer.DisposeAsync();

        if (localSyncer is not null)
            await localSyncer.DisposeAsync();

        using var ignoreContext = UndoStack?.StartIgnoreContext();

        RemovePlaylists(Collection.Except(LiveVideoPlaylist), true);
        LiveVideoPlaylist.RemoveItems(LiveVideoPlaylist, false);
        UndoStack?.Clear();
    }

    private void SetupDocumentSyncer()
    {
        // The local syncer is created first because the binding callback reads its Document. It is
        // stored only after the intrinsic syncer is built.
        var localSyncer = _factoryProvider.LocalDocumentSyncerFactory.CreateMediaPlaylist();
        _syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateIntrinsicSyncer(
            IntrinsicDocumentType.MediaPlaylist,
            doc => BindMerged(_factoryProvider.MergedEntityFactory.CreateInstance(doc, localSyncer.Document)),
            true);
        _localSyncer = localSyncer;
        // Ensures the live video playlist is in the collection, adding it only if it is missing.
        AppendSpecialPlaylist();

        OnLocationChanged(CommonPaths.Playlists);
        // Registration is enabled only after the syncers and playlists exist, so the first update
        // sees the loaded collection.
        _smartPlaylistRegistrationEnabled = true;
        UpdateCoreOfAvailableSmartPlaylists();
    }

    /// <summary>
    /// Ties the merged document's lifetime to the binder, so disposing the syncer's binder also
    /// disposes the merged document.
    /// </summary>
    private ObjectBinder<VisualPlaylistCollection, IMergedPlaylistNode> BindMerged(IMergedPlaylistDocument merged)
    {
        var binder = Bind(merged);

        binder.RegisterChildDisposable(() => merged);

        return binder;
    }

    /// <summary>
    /// A blank or whitespace name is replaced by a generated name checked against the target
    /// siblings: the parent's children, or this collection at top level.
    /// </summary>
    public VisualPlaylist AddNewPlaylist(string name = "", VisualGroupPlaylist? parent = null, int index = -1)
    {
        if (string.IsNullOrWhiteSpace(name))
        {
            name = PlaylistHelper.NewPlaylistName(parent?.Children ?? this, LocalizedStrings.Get("PLAYLIST_GLOBAL_PLAYLIST_title"));
        }

        var playlist = new VisualPlaylist(_app, _mediaImportService, _mediaFactory, _transitionDescriptions, _flagService, UndoStack, name);
        AddPlaylist(playlist, parent, index);
        return playlist;
    }

    /// <summary>
    /// Creates a smart playlist over a folder repository. For a shell it calls MakeShell and then
    /// sets the target folder again. Registration is refreshed right away so the new root reaches
    /// the media service.
    /// </summary>
    public VisualPlaylist AddNewHotPlaylist(RelativePath targetFolder, VisualGroupPlaylist? parent = null, int index = -1, bool isShell = false)
    {
        var hp = new SmartPlaylist(new SmartFolderRepo(targetFolder), UndoStack, _app, _mediaImportService, _mediaFactory, _transitionDescriptions, _flagService);
        if (isShell)
        {
            hp.MakeShell();
            hp.SetTargetFolder(targetFolder);
        }

        AddPlaylist(hp, parent, index);
        UpdateCoreOfAvailableSmartPlaylists();
        return hp;
    }

    public VisualGroupPlaylist AddNewVisualGroupPlaylist(VisualGroupPlaylist? parent = null, int index = -1)
    {
        // The folder name is generated against the same siblings it will be inserted among.
        var gPToAdd = new VisualGroupPlaylist(_app, _mediaImportService, _mediaFactory, UndoStack, _transitionDescriptions, _flagService)
        {
            Name = PlaylistHelper.NewFolderName(parent?.Children ?? this)
        };

        AddPlaylist(gPToAdd, parent, index);
        return gPToAdd;
    }

    /// <summary>
    /// Keeps the live video playlist last. Example: for [A, B, Live], Count is 3; an index of 3
    /// becomes 2, so the result is [A, B, New, Live]. Other indexes, or a collection whose last
    /// item is not the live video playlist, pass through unchanged.
    /// </summary>
    protected override int SanitizeInsertionIndex(int index)
    {
        index = base.SanitizeInsertionIndex(index);

        if (index == Collection.Count && Collection.ElementAtOrDefault(Collection.Count - 1) == LiveVideoPlaylist)
        {
            // Avoid inserting at the end of the collection and into the special live video playlist
            index = Collection.Count - 1;
        }

        return index;
    }

    /// <summary>
    /// Ignores the live video playlist. When reversible, the undo action reinserts at the old index
    /// clamped to the current size and redo removes the playlist again. OnDataModified runs after
    /// each undo step and also immediately.
    /// </summary>
    public void RemovePlaylist(IPlaylist<MediaCue> playlist, bool isReversible = true)
    {
        if (playlist is LiveVideoPlaylist) return;
        var previousIndex = Collection.IndexOf(playlist);
        Collection.Remove(playlist);

        if (isReversible)
        {
            UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.RemovePlaylist, false),
                () =>
                {
                    Collection.Insert(Collection.ClampIndex(previousIndex), playlist);
                },
                () =>
                {
                    Collection.Remove(playlist);
                }, null,
                OnDataModified);
        }

        OnDataModified();
    }

    /// <summary>
    /// Acts only on a sync-start clear. Everything is removed, including the live video playlist,
    /// and then the default playlist and the live video playlist are added back, all without undo
    /// entries.
    /// </summary>
    private void SyncedDataCleared(DataClearSource dataClearSource)
    {
        if (dataClearSource == DataClearSource.SyncStart)
        {
            using var disableUndo = UndoStack?.StartIgnoreContext();
            RemovePlaylists(Collection, true);
            LoadDefaultPlaylistCollection();
        }
    }

    /// <summary>
    /// Rebuilds playlists from a proto document with undo ignored for the whole method. A null
    /// document or a missing root yields an empty list. A downloads playlist with items becomes an
    /// ordinary playlist in the collection. The live video playlist is always deserialized, even
    /// from a null section. Registration runs after the main playlists load, so the new smart
    /// playlists are registered.
    /// </summary>
    public void Deserialize(PlaylistDocument? document, bool removeExisting = true)
    {
        var applicationData = ApplicationData.Deserialize(document?.ApplicationInfo);
        using var disableUndo = UndoStack?.StartIgnoreContext();
        MediaBinHelper.DeserializePlaylists(
            Collection,
            document?.RootNode?.Playlists?.Playlists ?? Enumerable.Empty<Pro.SerializationInterop.RVProtoData.Playlist>(),
            OnDataModified,
            UndoStack,
            null,
            applicationData,
            _app,
            _mediaImportService,
            _mediaFactory,
            _transitionDescriptions,
            _flagService,
            removeExisting);
        UpdateCoreOfAvailableSmartPlaylists();
        if (document?.DownloadsPlaylist?.Items?.Items?.Any() == true)
        {
            // This playlist is created without the UndoStack, unlike the playlists made by
            // AddNewPlaylist.
            var downloadsPlaylist = new VisualPlaylist(_app, _mediaImportService, _mediaFactory, _transitionDescriptions, _flagService);
            downloadsPlaylist.ProtoDeserialize(document.DownloadsPlaylist, applicationData);
            AddPlaylist(downloadsPlaylist);
        }

        LiveVideoPlaylist.ProtoDeserialize(document?.LiveVideoPlaylist, applicationData);
    }

    public PlaylistDocument Serialize()
    {
        // Refreshes registration before export; it returns early when nothing has changed.
        UpdateCoreOfAvailableSmartPlaylists();
        var playlistCollection = new PlaylistDocument()
        {
            ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize(),
            Type = PlaylistDocument.Types.Type.Playlist,
            RootNode = new Pro.SerializationInterop.RVProtoData.Playlist()
            {
                Uuid = Guid.NewGuid().ToUUID(),
                Type = Pro.SerializationInterop.RVProtoData.Playlist.Types.Type.Regular,
                Playlists = new Pro.SerializationInterop.RVProtoData.Playlist.Types.PlaylistArray()
            }
        };

        // The live video playlist is left out of the regular list and written to its own field
        // below.
        playlistCollection.RootNode.Playlists.Playlists.AddRange(Collection.Except(LiveVideoPlaylist).Select(p => p.ProtoSerialize()));

        // No downloads section is written; a downloads playlist imported by Deserialize is
        // exported among the regular playlists.
        playlistCollection.DownloadsPlaylist = null;

        playlistCollection.LiveVideoPlaylist = LiveVideoPlaylist.ProtoSerialize();

        return playlistCollection;
    }

    /// <summary>
    /// Runs on every data change. The registration update usually ends at its unchanged check, so
    /// it is cheap when no smart playlist changed.
    /// </summary>
    protected override void DataModifiedHook()
    {
        UpdateCoreOfAvailableSmartPlaylists();
        _eventPublisher.Publish(new VisualPlaylistCollectionUpdated(this));
    }

    private void LoadDefaultPlaylistCollection()
    {
        using var disableUndo = UndoStack?.StartIgnoreContext();
        AddNewPlaylist(LocalizedStrings.Get("GLOBAL_DEFAULT"));
        AppendSpecialPlaylist();
    }

    /// <summary>
    /// Converts every smart playlist into an ordinary playlist in three steps. On the dispatcher it
    /// captures workspace, revision and membership state, builds replacements from cloned cues,
    /// collects media without identity and claims the conversion token. It then deregisters all
    /// roots. Next it imports the media, checks that nothing changed, and swaps the playlists on
    /// the dispatcher. Any failure after deregistration restores registration before the error is
    /// rethrown. Restore failures are combined with the original error in an AggregateException.
    /// </summary>
    public async Task ConvertAllSmartPlaylistsToVisualPlaylistsAsync()
    {
        SmartPlaylist[] smartPlaylists = [];
        List<(SmartPlaylist Original, VisualPlaylist Replacement)> replacements = [];
        // A reference comparer makes each media instance count once, even when several cues share
        // it or the type overrides equality.
        var mediaToImport = new HashSet<FileMediaBase>(new ReferenceEqualityComparer<FileMediaBase>());
        var membershipState = new Dictionary<Guid, SmartPlaylistConversionMembershipState>();
        string? workspacePath = null;
        ulong workspaceGeneration = 0;
        ulong registrationRevision = 0;
        object? conversionOwner = null;

        await _dispatcher.InvokeAsync(() =>
        {
            smartPlaylists = GetCurrentSmartPlaylists();
            if (smartPlaylists.Length is 0)
                return;

            // Throws if registration is disabled or the workspace is not ready. This happens
            // before any token is claimed, so the exception leaves the method without running the
            // finally block.
            EnsureSmartPlaylistConversionWorkspaceIsReady();
            if (_smartPlaylistConversionOwner is not null)
                throw new InvalidOperationException("Smart playlist conversion is already in progress.");

            workspacePath = CommonPaths.Base.RemoveExtendedPathPrefix();
            workspaceGeneration = _workspaceGenerationProvider!.Generation;
            registrationRevision = _smartPlaylistRegistrationRevision;
            foreach (var smartPlaylist in smartPlaylists)
            {
                // Captures whether a membership revision was already applied, and which one. Later
                // checks require both to be unchanged.
                var hasRevision = _smartPlaylistMembershipRevisions.TryGetValue(smartPlaylist.ID, out var membershipRevision);
                membershipState.Add(
                    smartPlaylist.ID,
                    new SmartPlaylistConversionMembershipState(
                        hasRevision,
                        membershipRevision,
                        smartPlaylist.TargetPath,
                        GetSmartPlaylistMemberPaths(smartPlaylist)));

                var replacement = new VisualPlaylist(
                    _app,
                    _mediaImportService,
                    _mediaFactory,
                    _transitionDescriptions,
                    _flagService,
                    UndoStack,
                    smartPlaylist.Name);
                // Cues are cloned, so the originals stay intact in the smart playlists until the
                // swap, and a failed conversion leaves them untouched.
                var clonedItems = smartPlaylist.Select(cue => (MediaCue)cue.Clone()).ToArray();
                using (UndoStack?.StartIgnoreContext())
                {
                    replacement.AddItems(clonedItems);
                }

                replacements.Add((smartPlaylist, replacement));
                // Media qualifies for import when its AssetId is null or Guid.Empty, or its
                // IdentitySchemaVersion is not "1".
                foreach (var media in clonedItems
                             .Select(cue => cue.MediaAction?.FileMedia)
                             .OfType<FileMediaBase>()
                             .Where(media => media.AssetId is null || media.AssetId == Guid.Empty || media.IdentitySchemaVersion != "1"))
                {
                    mediaToImport.Add(media);
                }
            }

            conversionOwner = new object();
            _smartPlaylistConversionOwner = conversionOwner;
        }).ConfigureAwait(false);

        // smartPlaylists was assigned inside the dispatcher call, so this sees the captured array.
        if (smartPlaylists.Length is 0)
            return;

        SmartPlaylistDeregistrationState deregistration;
        try
        {
            deregistration = await UnregisterSmartPlaylistsForConversionAsync(
                smartPlaylists,
                membershipState,
                workspacePath!,
                workspaceGeneration,
                registrationRevision).ConfigureAwait(false);

            try
            {
                // The import receives the same instances that the check below counts, so that
                // check reads identity values on those objects after the import.
                await _mediaImportService.ImportExistingMediaAsync(mediaToImport.ToArray()).ConfigureAwait(false);
                await _dispatcher.InvokeAsync(() =>
                {
                    var unidentifiedMediaCount = mediaToImport.Count(media => media.AssetId is null || media.AssetId == Guid.Empty || media.IdentitySchemaVersion != "1");
                    if (unidentifiedMediaCount > 0)
                        throw new InvalidOperationException($"Core media import did not activate identity for {unidentifiedMediaCount} item(s).");

                    // Checked against the deregistration revision, because deregistration already
                    // advanced the revision past the captured one.
                    EnsureSmartPlaylistConversionStateIsCurrent(
                        smartPlaylists,
                        membershipState,
                        workspacePath!,
                        workspaceGeneration,
                        deregistration.Revision);

                    using var disableUndo = UndoStack?.StartIgnoreContext();
                    SwapSmartPlaylistReplacements(replacements);
                    // Suppression is lifted only after a successful swap, so automatic
                    // registration resumes with no smart playlists left.
                    _automaticSmartPlaylistRegistrationSuppressed = false;
                }).ConfigureAwait(false);
            }
            catch (Exception conversionError)
            {
                try
                {
                    await RestoreSmartPlaylistRegistrationAsync(
                        workspacePath!,
                        workspaceGeneration,
                        deregistration.Revision).ConfigureAwait(false);
                }
                catch (Exception restorationError)
                {
                    throw new AggregateException(conversionError, restorationError);
                }

                // Rethrows the conversion error after a successful restoration.
                throw;
            }
        }
        finally
        {
            await _dispatcher.InvokeAsync(() =>
            {
                // Clears the token only if it still belongs to this conversion, so a later
                // conversion's claim is not released by mistake.
                if (ReferenceEquals(_smartPlaylistConversionOwner, conversionOwner))
                    _smartPlaylistConversionOwner = null;
            }).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Finds every original's parent and index before changing anything, so a missing original
    /// throws before any change. Each swap inserts the replacement at the original's index and then
    /// removes the original, which leaves the sibling count unchanged and keeps the precomputed
    /// indexes valid. Example: [X, S, Y] with S at 1 becomes [X, R, S, Y] and then [X, R, Y].
    /// </summary>
    private void SwapSmartPlaylistReplacements(IReadOnlyCollection<(SmartPlaylist Original, VisualPlaylist Replacement)> replacements)
    {
        var placements = replacements
            .Select(replacement =>
            {
                var parent = replacement.Original.PlaylistParent as GroupPlaylist<MediaCue>;
                var index = parent?.IndexOf(replacement.Original) ?? Collection.IndexOf(replacement.Original);
                if (index < 0)
                    throw new InvalidOperationException("Smart playlist conversion could not locate its source playlist.");

                return new SmartPlaylistReplacementPlacement(
                    replacement.Original,
                    replacement.Replacement,
                    parent,
                    index);
            })
            .ToArray();

        // Set before the first mutation, so a failure in any iteration triggers a restore, while
        // an empty placement list never does.
        var mutationStarted = false;
        try
        {
            foreach (var placement in placements)
            {
                mutationStarted = true;
                AddPlaylist(placement.Replacement, placement.Parent, placement.Index, false);
                if (placement.Parent is not null)
                {
                    placement.Parent.RemoveChild(placement.Original, false);
                }
                else
                {
                    RemovePlaylist(placement.Original, false);
                }
            }

            // Cleared because the converted playlists no longer take membership snapshots.
            _smartPlaylistMembershipRevisions.Clear();
        }
        catch (Exception conversionError)
        {
            if (!mutationStarted)
                throw;

            try
            {
                RestoreOriginalSmartPlaylists(placements);
            }
            catch (Exception restorationError)
            {
                throw new AggregateException(conversionError, restorationError);
            }

            throw;
        }
    }

    /// <summary>
    /// Undoes the placements in reverse order. Each step checks presence first: the replacement is
    /// removed only if present, and the original is re-added at its recorded index only if absent.
    /// This handles partly applied swaps.
    /// </summary>
    private void RestoreOriginalSmartPlaylists(IReadOnlyList<SmartPlaylistReplacementPlacement> placements)
    {
        foreach (var placement in placements.Reverse())
        {
            if (placement.Parent is not null)
            {
                if (placement.Parent.IndexOf(placement.Replacement) >= 0)
                    placement.Parent.RemoveChild(placement.Replacement, false);

                if (placement.Parent.IndexOf(placement.Original) < 0)
                    AddPlaylist(placement.Original, placement.Parent, placement.Index, false);
            }
            else
            {
                if (Collection.IndexOf(placement.Replacement) >= 0)
                    RemovePlaylist(placement.Replacement, false);

                if (Collection.IndexOf(placement.Original) < 0)
                    AddPlaylist(placement.Original, null, placement.Index, false);
            }
        }
    }

    /// <summary>
    /// On the dispatcher it checks that the captured state still holds, suppresses automatic
    /// registration, records an empty registration and bumps the revision. It then sends an empty
    /// root list to the media service under that revision and checks the state again after the
    /// await. Any failure triggers a restore, and the original error is rethrown. The returned
    /// revision is the one later checks must match.
    /// </summary>
    private async Task<SmartPlaylistDeregistrationState> UnregisterSmartPlaylistsForConversionAsync(
        IReadOnlyCollection<SmartPlaylist> smartPlaylists,
        IReadOnlyDictionary<Guid, SmartPlaylistConversionMembershipState> membershipState,
        string workspacePath,
        ulong workspaceGeneration,
        ulong registrationRevision)
    {
        ulong deregistrationRevision = 0;
        await _dispatcher.InvokeAsync(() =>
        {
            EnsureSmartPlaylistConversionStateIsCurrent(
                smartPlaylists,
                membershipState,
                workspacePath,
                workspaceGeneration,
                registrationRevision);
            _automaticSmartPlaylistRegistrationSuppressed = true;
            _registeredSmartPlaylistRoots = [];
            _smartPlaylistWorkspacePath = workspacePath;
            _smartPlaylistWorkspaceGeneration = workspaceGeneration;
            _smartPlaylistRegistrationRevision++;
            deregistrationRevision = _smartPlaylistRegistrationRevision;
        }).ConfigureAwait(false);

        try
        {
            await _mediaService.UpdateSmartPlaylists([], workspacePath, workspaceGeneration, deregistrationRevision).ConfigureAwait(false);
            await _dispatcher.InvokeAsync(() => EnsureSmartPlaylistConversionStateIsCurrent(
                smartPlaylists,
                membershipState,
                workspacePath,
                workspaceGeneration,
                deregistrationRevision)).ConfigureAwait(false);
        }
        catch (Exception deregistrationError)
        {
            try
            {
                await RestoreSmartPlaylistRegistrationAsync(
                    workspacePath,
                    workspaceGeneration,
                    deregistrationRevision).ConfigureAwait(false);
            }
            catch (Exception restorationError)
            {
                throw new AggregateException(deregistrationError, restorationError);
            }

            throw;
        }

        return new SmartPlaylistDeregistrationState(deregistrationRevision);
    }

    /// <summary>
    /// Re-registers roots computed from the current collection under a new revision. The workspace
    /// must be unchanged and the revision must not be lower than the deregistration revision.
    /// Returned snapshots are applied only if no other registration happened during the call. On
    /// failure the registered roots are set to null when this revision is still current, so the
    /// next update sends them again.
    /// </summary>
    private async Task RestoreSmartPlaylistRegistrationAsync(
        string workspacePath,
        ulong workspaceGeneration,
        ulong deregistrationRevision)
    {
        SmartPlaylistRoot[] roots = [];
        ulong restorationRevision = 0;
        await _dispatcher.InvokeAsync(() =>
        {
            EnsureSmartPlaylistRestorationWorkspaceIsCurrent(workspacePath, workspaceGeneration);
            if (_smartPlaylistRegistrationRevision < deregistrationRevision)
                throw new InvalidOperationException("Smart playlist conversion registration revision moved backwards.");

            roots = GetCurrentSmartPlaylistRoots();
            _registeredSmartPlaylistRoots = roots.ToArray();
            _smartPlaylistRegistrationRevision++;
            restorationRevision = _smartPlaylistRegistrationRevision;
            // Cleared so the snapshots for the new revision can apply starting from zero.
            _smartPlaylistMembershipRevisions.Clear();
            _automaticSmartPlaylistRegistrationSuppressed = false;
        }).ConfigureAwait(false);

        try
        {
            var snapshots = await _mediaService.UpdateSmartPlaylists(
                roots,
                workspacePath,
                workspaceGeneration,
                restorationRevision).ConfigureAwait(false);
            await _dispatcher.InvokeAsync(() =>
            {
                EnsureSmartPlaylistRestorationWorkspaceIsCurrent(workspacePath, workspaceGeneration);
                if (_smartPlaylistRegistrationRevision != restorationRevision)
                    throw new InvalidOperationException("Smart playlist restoration was superseded by a registration change.");

                foreach (var snapshot in snapshots)
                    ApplySmartPlaylistMembership(snapshot);
            }).ConfigureAwait(false);
        }
        catch
        {
            await _dispatcher.InvokeAsync(() =>
            {
                if (_smartPlaylistRegistrationRevision == restorationRevision)
                    _registeredSmartPlaylistRoots = null;
            }).ConfigureAwait(false);
            throw;
        }
    }

    /// <summary>
    /// Throws if the workspace is not ready, or if the current base path or generation differs from
    /// the values the conversion captured.
    /// </summary>
    private void EnsureSmartPlaylistRestorationWorkspaceIsCurrent(
        string workspacePath,
        ulong workspaceGeneration)
    {
        EnsureSmartPlaylistConversionWorkspaceIsReady();
        if (!PathsEqual(CommonPaths.Base.RemoveExtendedPathPrefix(), workspacePath) ||
            _workspaceGenerationProvider!.Generation != workspaceGeneration)
        {
            throw new InvalidOperationException("Smart playlist restoration was superseded by a workspace change.");
        }
    }

    /// <summary>
    /// Conversion requires a generation provider, while automatic registration also runs without
    /// one.
    /// </summary>
    private void EnsureSmartPlaylistConversionWorkspaceIsReady()
    {
        if (!_smartPlaylistRegistrationEnabled ||
            _workspaceGenerationProvider is null ||
            !_workspaceGenerationProvider.IsReady)
        {
            throw new InvalidOperationException("Smart playlists cannot be converted before workspace registration is ready.");
        }
    }

    /// <summary>
    /// Adds membership checks to the registration checks, so a snapshot applied during an await, or
    /// changed cues or root paths, cancel the conversion.
    /// </summary>
    private void EnsureSmartPlaylistConversionStateIsCurrent(
        IReadOnlyCollection<SmartPlaylist> smartPlaylists,
        IReadOnlyDictionary<Guid, SmartPlaylistConversionMembershipState> membershipState,
        string workspacePath,
        ulong workspaceGeneration,
        ulong registrationRevision)
    {
        EnsureSmartPlaylistConversionRegistrationIsCurrent(
            smartPlaylists,
            workspacePath,
            workspaceGeneration,
            registrationRevision);
        if (!SmartPlaylistConversionMembershipIsCurrent(smartPlaylists, membershipState))
            throw new InvalidOperationException("Smart playlist conversion was superseded by a workspace or registration change.");
    }

    /// <summary>
    /// Requires the same revision, path and generation, and the same smart playlist instances.
    /// Example: deleting one smart playlist and adding another keeps the count equal, but the new
    /// instance is not among the expected ones, so the check throws.
    /// </summary>
    private void EnsureSmartPlaylistConversionRegistrationIsCurrent(
        IReadOnlyCollection<SmartPlaylist> smartPlaylists,
        string workspacePath,
        ulong workspaceGeneration,
        ulong registrationRevision)
    {
        EnsureSmartPlaylistConversionWorkspaceIsReady();
        var currentSmartPlaylists = GetCurrentSmartPlaylists();
        if (_smartPlaylistRegistrationRevision != registrationRevision ||
            !PathsEqual(CommonPaths.Base.RemoveExtendedPathPrefix(), workspacePath) ||
            _workspaceGenerationProvider!.Generation != workspaceGeneration ||
            currentSmartPlaylists.Length != smartPlaylists.Count ||
            currentSmartPlaylists.Any(current => !smartPlaylists.Any(expected => ReferenceEquals(current, expected))))
        {
            throw new InvalidOperationException("Smart playlist conversion was superseded by a workspace or registration change.");
        }
    }

    /// <summary>
    /// Collects smart playlists from the flattened playlist hierarchy in collection order.
    /// </summary>
    private SmartPlaylist[] GetCurrentSmartPlaylists() => Collection
        .OfType<IPlaylist<MediaCue>>()
        .Flatten()
        .OfType<SmartPlaylist>()
        .ToArray();

    /// <summary>
    /// Each playlist needs a captured state with the same presence and value of its applied
    /// revision, the same root path and the same ordered member URLs (compared ignoring case). The
    /// first mismatch returns false.
    /// </summary>
    private bool SmartPlaylistConversionMembershipIsCurrent(
        IEnumerable<SmartPlaylist> smartPlaylists,
        IReadOnlyDictionary<Guid, SmartPlaylistConversionMembershipState> membershipState)
    {
        foreach (var smartPlaylist in smartPlaylists)
        {
            if (!membershipState.TryGetValue(smartPlaylist.ID, out var originalState))
                return false;

            var hasRevision = _smartPlaylistMembershipRevisions.TryGetValue(smartPlaylist.ID, out var revision);
            if (hasRevision != originalState.HasRevision ||
                (hasRevision && revision != originalState.Revision) ||
                !SmartPlaylistConversionRootPathsEqual(smartPlaylist.TargetPath, originalState.RootPath) ||
                !GetSmartPlaylistMemberPaths(smartPlaylist).SequenceEqual(originalState.MemberPaths, StringComparer.OrdinalIgnoreCase))
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Two blank paths count as equal here, because PathsEqual returns false whenever either side
    /// is blank.
    /// </summary>
    private static bool SmartPlaylistConversionRootPathsEqual(string? left, string? right) =>
        string.IsNullOrWhiteSpace(left) && string.IsNullOrWhiteSpace(right) ||
        PathsEqual(left, right);

    /// <summary>
    /// Cues without file media map to an empty string, so they still hold a position in the ordered
    /// comparison.
    /// </summary>
    private static string[] GetSmartPlaylistMemberPaths(SmartPlaylist smartPlaylist) => smartPlaylist
        .Select(cue => cue.MediaAction?.FileMedia?.Url ?? string.Empty)
        .ToArray();

    /// <summary>
    /// Sorted by playlist ID, so the root list does not depend on the order of the tree.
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

    private void AppendSpecialPlaylist()
    {
        if (!Collection.Contains(LiveVideoPlaylist)) Collection.Add(LiveVideoPlaylist);
    }

    /// <summary>
    /// Returns null when P is not compatible with the new playlist, but the playlist has already
    /// been added by then.
    /// </summary>
    protected override P? GetNewPlaylist<P>() => AddNewPlaylist() as P;

    public VisualPlaylist? GetTargetPlaylist(VisualPlaylist playlist) => GetTargetPlaylist<VisualPlaylist>(playlist);

    public void Duplicate(IEnumerable<IPlaylist<MediaCue>> playlists)
    {
        PlaylistHelper.Duplicate(this, playlists);
    }

    /// <summary>
    /// Sends the current smart playlist roots to the media service when something relevant changed.
    /// It skips while registration is disabled or suppressed, or while the provider reports not
    /// ready; a null provider counts as generation 0. It also waits while a previously registered
    /// shell is missing from the models but the tree still reports a parent for it. Each new
    /// registration bumps the revision. Example: moving from revision 4 to 5 makes any snapshot
    /// stamped 4 fail the membership check.
    /// </summary>
    private void UpdateCoreOfAvailableSmartPlaylists()
    {
        if (!_smartPlaylistRegistrationEnabled ||
            _automaticSmartPlaylistRegistrationSuppressed ||
            _workspaceGenerationProvider is { IsReady: false })
        {
            return;
        }

        var smartPlaylists = GetCurrentSmartPlaylists();
        if (_registeredShellIds.Any(id => smartPlaylists.All(playlist => playlist.ID != id) &&
                                          !Equals(_playlistTree?.ParentOf(id), null)))
        {
            return;
        }

        var roots = GetCurrentSmartPlaylistRoots();
        var shellIds = new HashSet<Guid>(smartPlaylists
            .Where(playlist => playlist.IsShell)
            .Select(playlist => playlist.ID));
        var workspacePath = CommonPaths.Base.RemoveExtendedPathPrefix();
        var workspaceGeneration = _workspaceGenerationProvider is null ? 0UL : _workspaceGenerationProvider.Generation;
        // The call ends early only when roots, shell IDs, workspace path and generation all match
        // the last registration.
        if (_registeredSmartPlaylistRoots is not null &&
            SmartPlaylistRootsEqual(roots, _registeredSmartPlaylistRoots) &&
            shellIds.SetEquals(_registeredShellIds) &&
            PathsEqual(workspacePath, _smartPlaylistWorkspacePath) &&
            workspaceGeneration == _smartPlaylistWorkspaceGeneration)
        {
            return;
        }

        _registeredSmartPlaylistRoots = roots;
        _registeredShellIds = shellIds;
        _smartPlaylistWorkspacePath = workspacePath;
        _smartPlaylistWorkspaceGeneration = workspaceGeneration;
        _smartPlaylistRegistrationRevision++;
        var registrationRevision = _smartPlaylistRegistrationRevision;
        // Cleared so the first snapshot for the new revision is accepted starting from zero.
        _smartPlaylistMembershipRevisions.Clear();

        // Applies the snapshots returned by the media service. On failure it sets the registered
        // roots to null only if no newer registration has started, so the next update retries
        // without discarding a newer registration.
        async Task ProcessOperation()
        {
            try
            {
                var snapshots = await _mediaService.UpdateSmartPlaylists(roots, workspacePath, workspaceGeneration, registrationRevision).ConfigureAwait(false);
                await _dispatcher.InvokeAsync(() =>
                {
                    foreach (var snapshot in snapshots)
                        ApplySmartPlaylistMembership(snapshot);
                }).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Log.Error("Could not register smart playlist roots: {0}",
                    ex);
                await _dispatcher.InvokeAsync(() =>
                {
                    if (_smartPlaylistRegistrationRevision == registrationRevision)
                        _registeredSmartPlaylistRoots = null;
                }).ConfigureAwait(false);
            }
        }

        // Run on a thread that is not the UI thread
        _asyncExecutor.ExecuteAsync(ProcessOperation);
    }

    /// <summary>
    /// Drops the snapshot while registration is disabled or when it does not match the current
    /// registration. A playlist that is missing is skipped. So is a non-shell playlist whose target
    /// path differs from the snapshot root. The revision is recorded before the snapshot is applied
    /// to the playlist.
    /// </summary>
    private void ApplySmartPlaylistMembership(SmartPlaylistMembershipSnapshot snapshot)
    {
        if (!_smartPlaylistRegistrationEnabled)
            return;

        var previousRevision = _smartPlaylistMembershipRevisions.GetValueOrDefault(snapshot.PlaylistId);
        if (!SmartPlaylistMembershipIsCurrent(snapshot, _smartPlaylistWorkspacePath,
                _smartPlaylistWorkspaceGeneration, _smartPlaylistRegistrationRevision, previousRevision))
        {
            return;
        }

        var playlist = Collection.OfType<IPlaylist<MediaCue>>().Flatten().OfType<SmartPlaylist>()
            .FirstOrDefault(item => item.ID == snapshot.PlaylistId);
        if (playlist is null || (!playlist.IsShell && !PathsEqual(playlist.TargetPath, snapshot.RootPath)))
            return;

        _smartPlaylistMembershipRevisions[snapshot.PlaylistId] = snapshot.MembershipRevision;
        playlist.ApplyMembershipSnapshot(snapshot);
    }

    /// <summary>
    /// Every stamp must match, and the membership revision must be strictly higher. Example: after
    /// applying revision 3, another snapshot with revision 3 is rejected and one with 4 is
    /// accepted. A null recorded generation never equals a snapshot's generation.
    /// </summary>
    public static bool SmartPlaylistMembershipIsCurrent(
        SmartPlaylistMembershipSnapshot snapshot,
        string? workspacePath,
        ulong? workspaceGeneration,
        ulong registrationRevision,
        ulong previousMembershipRevision)
    {
        return PathsEqual(snapshot.WorkspacePath, workspacePath) &&
               snapshot.WorkspaceGeneration == workspaceGeneration &&
               snapshot.RegistrationRevision == registrationRevision &&
               snapshot.MembershipRevision > previousMembershipRevision;
    }

    /// <summary>
    /// Forgets the registration and advances the revision, so in-flight completions and snapshots
    /// from before the reset are rejected.
    /// </summary>
    private void InvalidateSmartPlaylistRegistration()
    {
        _automaticSmartPlaylistRegistrationSuppressed = false;
        _registeredSmartPlaylistRoots = null;
        _smartPlaylistWorkspacePath = null;
        _smartPlaylistWorkspaceGeneration = null;
        _smartPlaylistRegistrationRevision++;
        _smartPlaylistMembershipRevisions.Clear();
    }

    /// <summary>
    /// Compares without regard to order: equal counts, and each left root has a right root with the
    /// same ID and an equal path, where two blank paths count as equal.
    /// </summary>
    private static bool SmartPlaylistRootsEqual(IReadOnlyCollection<SmartPlaylistRoot> left, IReadOnlyCollection<SmartPlaylistRoot> right)
    {
        return left.Count == right.Count &&
               left.All(root => right.Any(candidate =>
                   root.PlaylistId == candidate.PlaylistId &&
                   (PathsEqual(root.RootPath, candidate.RootPath) ||
                    string.IsNullOrEmpty(root.RootPath) && string.IsNullOrEmpty(candidate.RootPath))));
    }

    /// <summary>
    /// Blank input, or a path that Path.GetFullPath rejects with an exception, returns false
    /// instead of throwing.
    /// </summary>
    private static bool PathsEqual(string? left, string? right)
    {
        if (string.IsNullOrWhiteSpace(left) || string.IsNullOrWhiteSpace(right))
            return false;

        try
        {
            return Path.GetFullPath(left).IsPathEqual(Path.GetFullPath(right));
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// A smart playlist that is a shell or has a target path becomes a root, and the recursion
    /// stops there. Groups are descended into. Any other playlist, including a non-shell smart
    /// playlist without a path, adds nothing.
    /// </summary>
    private static void ProcessPlaylist(IPlaylist<MediaCue> playlist, ICollection<SmartPlaylistRoot> roots)
    {
        if (playlist is SmartPlaylist smartPlaylist &&
            (smartPlaylist.IsShell || !string.IsNullOrWhiteSpace(smartPlaylist.TargetPath)))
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
    /// Compares by identity, and RuntimeHelpers.GetHashCode ignores any GetHashCode override,
    /// keeping hashing consistent with reference equality.
    /// </summary>
    private sealed class ReferenceEqualityComparer<T> : IEqualityComparer<T>
        where T : class
    {
        public bool Equals(T? x, T? y) => ReferenceEquals(x, y);

        public int GetHashCode(T obj) => RuntimeHelpers.GetHashCode(obj);
    }

    /// <summary>
    /// Per-playlist state captured at the start of a conversion and compared again before each
    /// later step.
    /// </summary>
    private sealed record SmartPlaylistConversionMembershipState(
        bool HasRevision,
        ulong Revision,
        string? RootPath,
        string[] MemberPaths);

    private sealed record SmartPlaylistDeregistrationState(ulong Revision);

    /// <summary>
    /// Where a swap happened: the parent group, or null for top level, plus the original index,
    /// which the restore needs.
    /// </summary>
    private sealed record SmartPlaylistReplacementPlacement(
        SmartPlaylist Original,
        VisualPlaylist Replacement,
        GroupPlaylist<MediaCue>? Parent,
        int Index);

    /// <summary>
    /// Exports a full snapshot of the synced document with the syncer's ID, or returns null when no
    /// syncer exists.
    /// </summary>
    public IDocument? GetDocument()
    {
        return _syncer is null
            ? null
            : new PlaylistMediaDocument(_syncer.Document.ExportFullSnapshot(), _syncer.Id);
    }

    public Guid DocumentId => _syncer?.Id ?? Guid.Empty;
}
