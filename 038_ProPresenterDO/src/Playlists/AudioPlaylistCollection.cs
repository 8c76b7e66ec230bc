/*
 * Keeps the audio playlist bin in step with a synced document that exists only between directory
 * changes. A change-directory listener tears the syncers down before the folder changes and builds
 * new ones after it. The new entity syncer's callback merges its document with the local syncer's
 * document and binds the merged tree's root to this collection. BindChildren then mirrors the
 * children both ways: local playlist changes are pushed into the tree, and tree entries are
 * synchronized into the collection as folders or audio playlists. Deserialize and Serialize move
 * the bin to and from a PlaylistDocument, and every data change publishes an update event.
 */
using System;
using System.Linq;
using System.Reactive;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.CoreApplication.Document;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.DO.Application;
using Pro.DO.Transitions;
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
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.Playlists;

/// <summary>
/// The audio bin: audio playlists and their folders, kept in the workspace's audio playlist
/// document through its document syncer.
/// </summary>
public class AudioPlaylistCollection : PlaylistCollectionBase<MediaCue>, IAsyncDisposable
{
    /// <summary>
    /// Receives an AudioPlaylistCollectionUpdated each time DataModifiedHook runs.
    /// </summary>
    private readonly IApplicationEventPublisher _eventPublisher;
    private readonly IApp _app;
    private readonly IAsyncFileImporter _importer;
    private readonly IMediaFactory _mediaFactory;
    private readonly ITransitionDescriptionCollection _transitionDescriptions;
    private readonly IFlagService _flagService;
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IUiScheduler _scheduler;
    private readonly IActionBinderFactory _actionBinderFactory;
    /// <summary>
    /// Disposed first in DisposeAsync, so no teardown or setup callback runs during or after
    /// disposal.
    /// </summary>
    private readonly IDisposable _changeDirectoryRegistration;
    /// <summary>
    /// Null before the first setup and between a teardown and the next setup, when DocumentId reads
    /// Guid.Empty.
    /// </summary>
    private IEntityDocumentSyncer<IPlaylistDocumentDoc>? _syncer;
    /// <summary>
    /// Its document is merged with the entity syncer's document inside the bind callback.
    /// </summary>
    private ILocalDocumentSyncer<IPlaylistLocalDocumentDoc>? _localSyncer;

    /// <summary>
    /// Only stores collaborators; the syncers are created only when the listener's setup callback
    /// runs.
    /// </summary>
    public AudioPlaylistCollection(IApplicationEventPublisher eventPublisher, IApp app, IAsyncFileImporter importer, IMediaFactory mediaFactory,
        ITransitionDescriptionCollection transitionDescriptions, IFlagService flagService, IProPresenterDOFactoryProvider factoryProvider,
        IUiScheduler scheduler, IActionBinderFactory actionBinderFactory, IChangeDirectoryPrompt changeDirectoryPrompt) : base(null)
    {
        _eventPublisher = eventPublisher;
        _app = app;
        _importer = importer;
        _mediaFactory = mediaFactory;
        _transitionDescriptions = transitionDescriptions;
        _flagService = flagService;
        _factoryProvider = factoryProvider;
        _scheduler = scheduler;
        _actionBinderFactory = actionBinderFactory;
        // The syncers exist between the end of one directory change and the start of the next.
        _changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(
            new ChangeDirectoryListener(TeardownDocumentSyncerAsync, SetupDocumentSyncer));
    }

    /// <summary>The synced document behind the bin; empty while none is set up.</summary>
    public Guid DocumentId => _syncer?.Id ?? Guid.Empty;

    /// <summary>
    /// Before the folder changes: the syncers are disposed first, so clearing the playlists is not
    /// written into the old document.
    /// </summary>
    private async Task TeardownDocumentSyncerAsync()
    {
        // Both fields are cleared before the first await, so nothing reading them during disposal
        // sees a syncer that is being torn down.
        var localSyncer = _localSyncer;
        var syncer = _syncer;
        _localSyncer = null;
        _syncer = null;
        if (syncer is not null)
            await syncer.DisposeAsync();
        if (localSyncer is not null)
            await localSyncer.DisposeAsync();
        using (UndoStack?.StartIgnoreContext())
        {
            // ToArray snapshots the playlists so the removal does not alter the sequence it
            // iterates; the ignore context keeps these removals out of the undo history, and Clear
            // drops entries that refer to the old folder's playlists.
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
        // The callback captures this local rather than reading _localSyncer, because _localSyncer
        // is assigned only after the entity syncer has been created.
        var localSyncer = _factoryProvider.LocalDocumentSyncerFactory.CreateAudioPlaylist();
        _syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateIntrinsicSyncer<IPlaylistDocumentDoc>(
            IntrinsicDocumentType.PlaylistAudio,
            doc => BindMerged(_factoryProvider.MergedEntityFactory.CreateInstance(doc, localSyncer.Document)),
            true);
        _localSyncer = localSyncer;
    }

    /// <summary>
    /// Marks the merged document as audio, takes its root node, which must already exist, and binds
    /// that root's children to this collection.
    /// </summary>
    private ObjectBinder<AudioPlaylistCollection, IMergedPlaylistNode> BindMerged(IMergedPlaylistDocument merged)
    {
        merged.Type.Set(IPlaylistDocument.Types.Type.Audio);
        var rootNode = merged.PlaylistTree.AdoptRoot()
            ?? throw new InvalidOperationException("Core did not seed a root for the audio playlist tree.");
        var binder = new ObjectBinder<AudioPlaylistCollection, IMergedPlaylistNode>(this, rootNode);
        // The left observable is null and the left-to-right action is empty, so only changes to
        // the root's Children value flow; each builds a new BindChildren binder whose attach
        // callback writes the grouped children back to the node.
        binder.Bind<Unit, IMergedPlaylistNodeChildren>(
            null,
            static node => node.Children.WhenValueChanges,
            (left, node) => { },
            (node, _) => BindChildren(node, children => node.Children.Set(children)).InitializeLeftFromRight());
        // The merged document is disposed together with the binder that wraps it.
        binder.RegisterChildDisposable(() => merged);
        return binder;
    }

    private IReadOnlyObjectBinder BindChildren(IMergedPlaylistNode node, Action<IMergedPlaylistNodeChildren> attach)
    {
        // The attach callback lets the grouping set the node's Children.
        var groupedChildren = PlaylistHelper.GroupChildren(node, attach);
        var binder = new ObjectBinder<AudioPlaylistCollection, IMergedTreeCollection>(this, groupedChildren.Playlists);
        // Left to right, collection changes are pushed into the tree; each new tree entry gets a
        // binder initialized from its local playlist and linked to the entry, so it is disposed
        // with it.
        binder.Bind(
            static l => l.WhenCollectionChangeArgs(),
            static r => PlaylistHelper.WhenCollectionOrKindChanges(r),
            (l, change, r) => PlaylistHelper.PushChildChangeToTree(l.ToList(), change, r,
                (m, e) =>
                {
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
                    // A group entry builds a folder and any other kind an audio playlist; either
                    // arrives from the document and is added non-reversibly.
                    IPlaylist<MediaCue> m = e.Kind.Value is IPlaylistNode.Types.IKind.IGroup
                        ? new AudioGroupPlaylist(l.UndoStack, l._app, l._importer, l._mediaFactory, l._transitionDescriptions, l._flagService)
                        : new AudioPlaylist(l._app, l._importer, l._mediaFactory, l._transitionDescriptions, l._flagService, l.UndoStack);
                    // The binder fills the new playlist from the entry and lives as long as the
                    // entry. The playlist is then added at the entry's index without an undo step.
                    var childBinder = m.Bind(l._scheduler, l._factoryProvider.EntityFactory, l._factoryProvider.MergedEntityFactory,
                        l._actionBinderFactory, e);
                    childBinder.InitializeLeftFromRight();
                    e.RegisterLinkedDisposable(childBinder);
                    l.AddPlaylist(m, null, i, isReversible: false);
                },
                l.Collection.Move,
                i =>
                {
                    // An index past the end removes nothing.
                    if (l.ElementAtOrDefault(i) is { } existing)
                        l.Remove(existing, isReversible: false);
                }), null, _scheduler.Scheduler);
        // Playlists dragged out of the bin are matched by ID. The relocation subscription is
        // disposed with this binder, and the binder with the grouped children.
        var relocation = PlaylistHelper.DetachOnDragOut(WhenDraggedOut, groupedChildren.Playlists, this.Select(static i => i.ID), _scheduler);
        binder.RegisterChildDisposable(() => relocation);
        groupedChildren.RegisterLinkedDisposable(binder);
        return binder;
    }

    /// <summary>Stops following directory changes and disposes its document syncers.</summary>
    public async ValueTask DisposeAsync()
    {
        // Unlike teardown, this leaves the playlists in place and does not null the syncer fields.
        _changeDirectoryRegistration.Dispose();
        if (_syncer is not null)
            await _syncer.DisposeAsync();
        if (_localSyncer is not null)
            await _localSyncer.DisposeAsync();
    }

    /// <summary>
    /// A null, empty or whitespace name such as "  " gets the default. Index -1 is passed through
    /// to AddPlaylist, and the add is reversible.
    /// </summary>
    public AudioPlaylist AddNewPlaylist(string name = "", AudioGroupPlaylist? parent = null, int index = -1)
    {
        // A blank name gets a default unique among the siblings.
        if (string.IsNullOrWhiteSpace(name))
            name = (parent?.Children ?? this).NewPlaylistName(LocalizedStrings.Get("PLAYLIST_GLOBAL_PLAYLIST_title"));
        var playlist = new AudioPlaylist(_app, _importer, _mediaFactory, _transitionDescriptions, _flagService, UndoStack, name);
        AddPlaylist(playlist, parent, index, true);
        return playlist;
    }

    /// <summary>
    /// Only a null name gets a generated folder name; an empty string is kept as given, unlike
    /// AddNewPlaylist.
    /// </summary>
    public AudioGroupPlaylist AddNewGroupPlaylist(AudioGroupPlaylist? parent = null, int index = -1, string? name = null)
    {
        var playlist = new AudioGroupPlaylist(UndoStack, _app, _importer, _mediaFactory, _transitionDescriptions, _flagService)
        {
            Name = name ?? (parent?.Children ?? this).NewFolderName()
        };
        AddPlaylist(playlist, parent, index, true);
        return playlist;
    }

    /// <summary>Removes a playlist at the root of the bin.</summary>
    public void Remove(IPlaylist<MediaCue> playlist, bool isReversible = true) => RemovePlaylists([playlist], isReversible);

    public void Deserialize(PlaylistDocument document, bool removeExisting = true)
    {
        // A null document, root node or playlist array reads as no playlists.
        var applicationData = ApplicationData.Deserialize(document?.ApplicationInfo);
        // Loaded playlists are kept out of the undo history.
        using (UndoStack?.StartIgnoreContext())
        {
            AudioBinHelper.DeserializePlaylists(Collection, document?.RootNode?.Playlists?.Playlists ?? Enumerable.Empty<Playlist>(),
                OnDataModified, UndoStack, null, applicationData, _app, _importer, _mediaFactory, _transitionDescriptions, _flagService,
                removeExisting);
        }
    }

    /// <summary>Every call gives the root a fresh UUID.</summary>
    public PlaylistDocument Serialize()
    {
        // Calling this twice on an unchanged bin gives two documents whose root Uuids differ.
        var document = new PlaylistDocument
        {
            ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize(),
            Type = PlaylistDocument.Types.Type.AudioContentBin,
            RootNode = new Playlist
            {
                Uuid = Guid.NewGuid().ToUUID(),
                Type = Playlist.Types.Type.GenericGroup,
                Playlists = new Playlist.Types.PlaylistArray()
            }
        };
        // Children are written in collection order, each through its own ProtoSerialize.
        document.RootNode.Playlists.Playlists.AddRange(Collection.Select(p => p.ProtoSerialize()));
        return document;
    }

    /// <summary>
    /// The playlist is always added; the cast yields null when P is not a type that AudioPlaylist
    /// can be cast to.
    /// </summary>
    protected override P GetNewPlaylist<P>() => AddNewPlaylist() as P;

    protected override void DataModifiedHook() => _eventPublisher.Publish(new AudioPlaylistCollectionUpdated(this));
}
