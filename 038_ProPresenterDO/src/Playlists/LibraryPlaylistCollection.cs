/*
 * Keeps the library's playlist tree in step with a pair of synced documents: a shared one and a
 * local one. At each workspace folder change the old syncers are disposed and the tree is emptied.
 * New syncers are then made, and their bind callback merges the two documents and binds the root
 * node's children to this collection. BindChildren links each document entry to a playlist object
 * in both directions: local adds, moves and removals are pushed into the tree, and document
 * changes are mirrored into the collection without undo entries. The Add, Remove and Convert
 * methods make reversible edits that reach the document through that binding, while Serialize and
 * Deserialize work on the stored playlist document form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.CoreApplication.Document;
using Pro.DO.Application;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Persistence;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Events;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;
using ProPresenter.DO.PCO;

namespace ProPresenter.DO.Playlists;

/// <summary>
/// The library's playlist tree: presentation playlists, planning-service playlists and folders,
/// kept in the workspace's library playlist document through its document syncer.
/// </summary>
public class LibraryPlaylistCollection : PlaylistCollectionBase<ProPresenterCue>, IAsyncDisposable
{
    private readonly IApplicationEventPublisher _eventPublisher;
    private readonly IProPresenterResourceService _resourceService;
    private readonly IImportProcessFactory _importProcessFactory;
    private readonly IEntityFactory _entityFactory;
    private readonly ILogger _logger;
    private readonly IProPresenterCueFactory _cueFactory;
    private readonly IMediaFactory _mediaFactory;
    private readonly IUiScheduler _scheduler;
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IActionBinderFactory _actionBinderFactory;
    /// <summary>
    /// Holds the directory-change listener; DisposeAsync disposes it so the prompt stops calling
    /// teardown and setup on this collection.
    /// </summary>
    private readonly IDisposable _changeDirectoryRegistration;
    /// <summary>
    /// Null before the first setup and between a teardown and the next setup; DocumentId reads
    /// Guid.Empty then.
    /// </summary>
    private IEntityDocumentSyncer<IPlaylistDocumentDoc>? _syncer;
    private ILocalDocumentSyncer<IPlaylistLocalDocumentDoc>? _localSyncer;

    /// <summary>
    /// Only stores the services and registers the listener; no syncer exists until the prompt calls
    /// SetupDocumentSyncer.
    /// </summary>
    public LibraryPlaylistCollection(IApplicationEventPublisher eventPublisher, IProPresenterResourceService resourceService,
        IImportProcessFactory importProcessFactory, IEntityFactory entityFactory, ILogger logger, IProPresenterCueFactory cueFactory,
        IMediaFactory mediaFactory, IUiScheduler scheduler, IFlagService flagService, IProPresenterDOFactoryProvider factoryProvider,
        IActionBinderFactory actionBinderFactory, IChangeDirectoryPrompt changeDirectoryPrompt) : base(null)
    {
        _eventPublisher = eventPublisher;
        _resourceService = resourceService;
        _importProcessFactory = importProcessFactory;
        _entityFactory = entityFactory;
        _logger = logger;
        _cueFactory = cueFactory;
        _mediaFactory = mediaFactory;
        _scheduler = scheduler;
        _factoryProvider = factoryProvider;
        _actionBinderFactory = actionBinderFactory;
        // The syncers exist between the end of one directory change and the start of the next.
        _changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(
            new ChangeDirectoryListener(TeardownDocumentSyncerAsync, SetupDocumentSyncer));
    }

    /// <summary>The synced document behind the tree; empty while none is set up.</summary>
    public Guid DocumentId => _syncer?.Id ?? Guid.Empty;

    /// <summary>
    /// Before the folder changes: the syncers are disposed first, so clearing the playlists is not
    /// written into the old document.
    /// </summary>
    private async Task TeardownDocumentSyncerAsync()
    {
        // Both fields are cleared before any await, so DocumentId and later calls see no syncer
        // while disposal is still running.
        var localSyncer = _localSyncer;
        var syncer = _syncer;
        _localSyncer = null;
        _syncer = null;
        if (syncer is not null)
            await syncer.DisposeAsync();
        if (localSyncer is not null)
            await localSyncer.DisposeAsync();
        // The null-conditional skips the ignore context and the clear when there is no undo stack;
        // clearing the history after the removal means none of the old folder's playlists can be
        // brought back by undo.
        using (UndoStack?.StartIgnoreContext())
        {
            // ToArray snapshots the collection because removing the playlists changes it while it
            // is being read.
            RemovePlaylists(Collection.ToArray(), true);
            UndoStack?.Clear();
        }
    }

    /// <summary>
    /// After the folder changes: the playlists are loaded from the new folder's document. The local
    /// syncer exists first, because the bind merges with its document.
    /// </summary>
    private void SetupDocumentSyncer()
    {
        var localSyncer = _factoryProvider.LocalDocumentSyncerFactory.CreateLibraryPlaylist();
        // The callback captures the local variable, not _localSyncer, so it still works if the
        // syncer runs it before _localSyncer is assigned below.
        _syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateIntrinsicSyncer<IPlaylistDocumentDoc>(
            IntrinsicDocumentType.PlaylistLibrary,
            doc => BindMerged(_factoryProvider.MergedEntityFactory.CreateInstance(doc, localSyncer.Document)),
            true);
        _localSyncer = localSyncer;
    }

    /// <summary>
    /// Marks the merged document as a presentation playlist document, takes its root node, and
    /// returns a binder that rebinds the root's children through BindChildren whenever the children
    /// value changes.
    /// </summary>
    private ObjectBinder<LibraryPlaylistCollection, IMergedPlaylistNode> BindMerged(IMergedPlaylistDocument merged)
    {
        merged.Type.Set(IPlaylistDocument.Types.Type.Presentation);
        // Throws instead of creating a root when the document has none.
        var rootNode = merged.PlaylistTree.AdoptRoot()
            ?? throw new InvalidOperationException("Core did not seed a root for the library playlist tree.");
        var binder = new ObjectBinder<LibraryPlaylistCollection, IMergedPlaylistNode>(this, rootNode);
        // Each new children value is bound by BindChildren, and the collection is first filled
        // from the document side (InitializeLeftFromRight).
        binder.Bind<Unit, IMergedPlaylistNodeChildren>(
            null,
            static node => node.Children.WhenValueChanges,
            (left, node) => { },
            (node, _) => BindChildren(node, children => node.Children.Set(children)).InitializeLeftFromRight());
        // The merged document is disposed together with the binder that wraps it.
        binder.RegisterChildDisposable(() => merged);
        return binder;
    }

    /// <summary>
    /// Groups the node's children, handing over attach, which sets the node's Children value. It
    /// then binds the playlist part of that grouping to this collection in both directions on the
    /// UI scheduler. Collection changes are pushed into the tree. Tree changes are synchronized
    /// into the collection by matching each playlist ID to an entry UUID, creating, moving or
    /// removing playlists non-reversibly.
    /// </summary>
    private IReadOnlyObjectBinder BindChildren(IMergedPlaylistNode node, Action<IMergedPlaylistNodeChildren> attach)
    {
        var groupedChildren = PlaylistHelper.GroupChildren(node, attach);
        var binder = new ObjectBinder<LibraryPlaylistCollection, IMergedTreeCollection>(this, groupedChildren.Playlists);
        binder.Bind(
            static l => l.WhenCollectionChangeArgs(),
            static r => PlaylistHelper.WhenCollectionOrKindChanges(r),
            (l, change, r) => PlaylistHelper.PushChildChangeToTree(l.ToList(), change, r,
                (m, e) =>
                {
                    // For a locally added playlist the playlist is the source:
                    // InitializeRightFromLeft writes it into its new tree entry, and the binder
                    // lives as long as that entry.
                    var childBinder = m.Bind(_scheduler, _factoryProvider.EntityFactory, _factoryProvider.MergedEntityFactory, _actionBinderFactory, e);
                    childBinder.InitializeRightFromLeft();
                    e.RegisterLinkedDisposable(childBinder);
                }),
            static (r, l) => CollectionHelper.SynchronizeTo(
                r.Items.Where(e => e.Kind.Value is not null),
                l,
                static (e, m) => m.ID == e.Uuid.Value,
                (e, i) =>
                {
                    // A playlist arriving from the document is added non-reversibly, so it does
                    // not enter the undo history.
                    var m = PlaylistHelper.ConstructPlaylist(e, l._resourceService, l._importProcessFactory, l._logger, l._cueFactory,
                        l._mediaFactory, l.UndoStack);
                    var childBinder = m.Bind(l._scheduler, l._factoryProvider.EntityFactory, l._factoryProvider.MergedEntityFactory,
                        l._actionBinderFactory, e);
                    // Here the entry is the source, the reverse of the local-add path above, so
                    // the playlist is filled from the document before it is added.
                    childBinder.InitializeLeftFromRight();
                    e.RegisterLinkedDisposable(childBinder);
                    l.AddPlaylist(m, null, i, isReversible: false);
                },
                l.Collection.Move,
                i =>
                {
                    // An index past the end of the collection is ignored instead of throwing.
                    if (l.ElementAtOrDefault(i) is { } existing)
                        l.RemovePlaylist(existing, isReversible: false);
                }), null, _scheduler.Scheduler);
        // The returned subscription is owned by the binder (registered next), so it ends whenever
        // the children are rebound.
        var relocation = PlaylistHelper.DetachOnDragOut(WhenDraggedOut, groupedChildren.Playlists, this.Select(static i => i.ID), _scheduler);
        binder.RegisterChildDisposable(() => relocation);
        // Ties the binder's lifetime to the grouped children object.
        groupedChildren.RegisterLinkedDisposable(binder);
        return binder;
    }

    /// <summary>
    /// Creates an empty standard playlist and inserts it reversibly under parent, or at the top
    /// level when parent is null, at index, then returns it.
    /// </summary>
    public GeneralPlaylist AddNewPlaylist(string name = "", GeneralGroupPlaylist? parent = null, int index = -1)
    {
        // A blank name gets a default unique among the siblings.
        if (string.IsNullOrWhiteSpace(name))
            name = (parent?.Children ?? this).NewPlaylistName(LocalizedStrings.Get("PLAYLIST_GLOBAL_PLAYLIST_title"));
        var playlist = new GeneralPlaylist(_logger, _cueFactory, UndoStack, name);
        AddPlaylist(playlist, parent, index, true);
        return playlist;
    }

    /// <summary>
    /// Unlike AddNewPlaylist, only a null name gets the folder default; an empty string is kept as
    /// given.
    /// </summary>
    public GeneralGroupPlaylist AddNewGroupPlaylist(GeneralGroupPlaylist? parent = null, int index = -1, string? name = null)
    {
        var playlist = new GeneralGroupPlaylist(_resourceService, _importProcessFactory, _logger, _cueFactory, _mediaFactory, UndoStack)
        {
            Name = name ?? (parent?.Children ?? this).NewFolderName()
        };
        AddPlaylist(playlist, parent, index, true);
        return playlist;
    }

    /// <summary>A playlist following the plan, named after it.</summary>
    public PCOPlaylist AddNewPCOPlaylist(PCOPlan plan, GeneralGroupPlaylist? parent = null, int index = -1)
    {
        var playlist = new PCOPlaylist(_resourceService, _importProcessFactory, _logger, plan, UndoStack, _cueFactory, _mediaFactory);
        AddPlaylist(playlist, parent, index, true);
        return playlist;
    }

    /// <summary>
    /// A playlist inside a group playlist is removed through that group, with OnDataModified raised
    /// here; a top-level one goes through RemovePlaylists.
    /// </summary>
    public void RemovePlaylist(IPlaylist<ProPresenterCue> playlist, bool isReversible = true)
    {
        if (playlist.PlaylistParent is GroupPlaylist<ProPresenterCue> parent)
        {
            parent.RemoveChild(playlist, isReversible);
            OnDataModified();
        }
        else
        {
            RemovePlaylists([playlist], isReversible);
        }
    }

    /// <summary>
    /// Puts a standard playlist with the same items in place of each planning-service playlist;
    /// returns the new playlists.
    /// </summary>
    public IEnumerable<GeneralPlaylist> ConvertToStandardPlaylist(IEnumerable<PCOPlaylist> playlists)
    {
        var converted = new List<GeneralPlaylist>();
        // ToArray snapshots the input, so a sequence that the removals below would change can
        // still be passed.
        foreach (var pcoPlaylist in playlists.ToArray())
        {
            var parent = pcoPlaylist.PlaylistParent as GeneralGroupPlaylist;
            // The sibling list is taken before the insert, so the new playlist goes in at the old
            // one's index and pushes it one place on before it is removed. Example: siblings [A,
            // P, B] with P at index 1 become [A, S, P, B], then [A, S, B].
            var siblings = (parent?.Children ?? this).ToList();
            var playlist = pcoPlaylist.ConvertToStandardPlaylist(UndoStack, _entityFactory, _logger, _cueFactory);
            AddPlaylist(playlist, parent, siblings.IndexOf(pcoPlaylist), true);
            RemovePlaylist(pcoPlaylist, true);
            converted.Add(playlist);
        }
        return converted;
    }

    public void Duplicate(IEnumerable<IPlaylist<ProPresenterCue>> playlists) => PlaylistHelper.Duplicate<ProPresenterCue>(this, playlists);

    /// <summary>
    /// Items showing the overwritten presentation <paramref name="replacedId"/> show
    /// <paramref name="replacement"/> from now on.
    /// </summary>
    public void FollowOverwrittenPresentation(Guid replacedId, IDocumentAction replacement)
    {
        // Walks every playlist in the tree, with folders dropped by the type filter, and redirects
        // each document item whose action names replacedId. The replacement itself is skipped so
        // it is not resolved to itself.
        foreach (var playlist in PlaylistHelper.GetPlaylists<ProPresenterCue>(this).OfType<Playlist<ProPresenterCue>>())
        {
            foreach (var action in playlist.OfType<DocumentCue>().Select(c => c.DocumentAction))
            {
                if (action is not null && action.Descriptor?.ID == replacedId && !ReferenceEquals(action, replacement))
                    action.EnsureResolved(replacement);
            }
        }
    }

    public void Deserialize(PlaylistDocument document, bool removeExisting = true)
    {
        // A null document, root or list becomes an empty sequence, and loading runs in an undo
        // ignore context so it cannot be undone.
        var applicationData = ApplicationData.Deserialize(document?.ApplicationInfo);
        using (UndoStack?.StartIgnoreContext())
        {
            PlaylistLibraryHelper.DeserializePlaylists(Collection,
                document?.RootNode?.Playlists?.Playlists ?? Enumerable.Empty<Playlist>(),
                OnDataModified, UndoStack, null, applicationData, _resourceService, _importProcessFactory, _logger, _cueFactory,
                _mediaFactory, removeExisting);
        }
    }

    /// <summary>Every call gives the root a fresh UUID.</summary>
    public PlaylistDocument Serialize()
    {
        var document = new PlaylistDocument
        {
            ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize(),
            Type = PlaylistDocument.Types.Type.Library,
            RootNode = new Playlist
            {
                Uuid = Guid.NewGuid().ToUUID(),
                Type = Playlist.Types.Type.GenericGroup,
                Playlists = new Playlist.Types.PlaylistArray()
            }
        };
        // Each top-level playlist is written by its own ProtoSerialize under the generic-group
        // root.
        document.RootNode.Playlists.Playlists.AddRange(Collection.Select(p => p.ProtoSerialize()));
        return document;
    }

    /// <summary>
    /// The result is null when P is not a type that a GeneralPlaylist can be cast to.
    /// </summary>
    protected override P GetNewPlaylist<P>() => AddNewPlaylist() as P;

    /// <summary>
    /// Runs on each data change the base reports and publishes the collection to event listeners.
    /// </summary>
    protected override void DataModifiedHook() => _eventPublisher.Publish(new LibraryPlaylistCollectionUpdated(this));

    /// <summary>Stops following its playlists' changes and disposes its document syncers.</summary>
    public async ValueTask DisposeAsync()
    {
        // Unhooks OnDataModified from each top-level playlist before the listener and the syncers
        // are disposed.
        foreach (var playlist in Collection)
            playlist.DataModified -= OnDataModified;
        _changeDirectoryRegistration.Dispose();
        if (_syncer is not null)
            await _syncer.DisposeAsync();
        if (_localSyncer is not null)
            await _localSyncer.DisposeAsync();
    }
}
