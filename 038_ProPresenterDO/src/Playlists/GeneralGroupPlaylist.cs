/*
 * A playlist group that holds only child playlists, never cues, and keeps them in two-way sync
 * with a merged playlist tree node. Bind first binds the group's own data, then rebinds the
 * children whenever the node's children container changes. BindChildren pushes local changes into
 * the tree and rebuilds local children from tree entries. New children are built through
 * PlaylistHelper with the same injected services, which Clone and ProtoDeserialize also pass
 * along.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using Newtonsoft.Json;
using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.Entity.Properties;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;

namespace ProPresenter.DO.Playlists;

public class GeneralGroupPlaylist : GroupPlaylist<ProPresenterCue>
{
    /// <summary>
    /// Services injected once and forwarded to every child playlist this group builds or
    /// deserializes. Clones receive the same instances.
    /// </summary>
    private readonly IProPresenterResourceService _resourceService;
    private readonly IImportProcessFactory _importProcessFactory;
    private readonly ILogger _logger;
    private readonly IProPresenterCueFactory _cueFactory;
    private readonly IMediaFactory _mediaFactory;

    public override IReadOnlyObjectBinder Bind(IUiScheduler scheduler, IEntityFactory entityFactory,
                                               IMergedEntityFactory mergedEntityFactory,
                                               IActionBinderFactory actionBinderFactory,
                                               IMergedPlaylistNode node)
    {
        var binder = new ObjectBinder<GeneralGroupPlaylist, IMergedPlaylistNode>(this, node);

        /////////////// Main playlist data //////////////////
        #region GroupPlaylist
        Bind(binder);

        // Each time the node gets a new children container, a fresh child binder is built. The
        // attach callback installs any container created during binding back on the node.
        // Local-to-node setup copies this playlist's children out, and node-to-local setup copies
        // the node's children in.
        binder.Bind<Unit, IMergedPlaylistNodeChildren>(null,
                                                       r => r.Children
                                                             .WhenValueChanges,
                                                       (l, r) => BindChildren(scheduler, entityFactory,
                                                                              mergedEntityFactory,
                                                                              actionBinderFactory, r, nc =>
                                                                                  r.Children.Set(nc)).InitializeRightFromLeft(),
                                                       (r, l) => l.BindChildren(scheduler, entityFactory,
                                                                                mergedEntityFactory,
                                                                                actionBinderFactory, r, nc =>
                                                                                    r.Children.Set(nc)).InitializeLeftFromRight());


        #endregion

        return binder;
    }

    private IReadOnlyObjectBinder BindChildren(IUiScheduler scheduler, IEntityFactory entityFactory,
                                               IMergedEntityFactory mergedEntityFactory,
                                               IActionBinderFactory actionBinderFactory,
                                               IMergedPlaylistNode node,
                                               Action<IMergedPlaylistNodeChildren> attach)
    {
        // GroupChildren supplies the tree collection that child playlists are mirrored into,
        // calling attach when it needs to install one.
        var structure = PlaylistHelper.GroupChildren(node, attach);
        var binder = new ObjectBinder<GeneralGroupPlaylist, IMergedTreeCollection>(this, structure.Playlists);

        // Local collection changes go into the tree. For each tree entry created for a local
        // child, that child is bound, initialized from the local side, and tied to the entry's
        // lifetime so the child binder is disposed with it.
        binder.Bind(e => e.WhenCollectionChangeArgs(),
                    r => PlaylistHelper.WhenCollectionOrKindChanges(r),
                    (l, change, r) => PlaylistHelper.PushChildChangeToTree(l, change, r,
                        (m, e) =>
                        {
                            var childBinder = m.Bind(scheduler, entityFactory, mergedEntityFactory,
                                                     actionBinderFactory, e);
                            childBinder.InitializeRightFromLeft();
                            e.RegisterLinkedDisposable(childBinder);
                        }),
                    (r, l) =>
                        CollectionHelper.SynchronizeTo(r.Items.Where(e => e.Kind.Value != null),
                                l.Children, (e, m) => m.ID == e.Uuid.Value, (e, i) =>
                                {
                                    var playlist = ConstructPlaylist(e);
                                    var childBinder = playlist.Bind(scheduler, entityFactory, mergedEntityFactory,
                                                                    actionBinderFactory, e);
                                    childBinder.InitializeLeftFromRight();
                                    e.RegisterLinkedDisposable(childBinder);
                                    l.AddChild(i, playlist, false);
                                }, l.Collection.Move, i =>
                                {
                                    // ElementAtOrDefault gives null for an index past the end. In
                                    // that case there is no child to remove, and the step is
                                    // skipped.
                                    var child = l.Children.ElementAtOrDefault(i);
                                    if (child != null) l.RemoveChild(child, false);
                                }),
                    null,
                    scheduler.Scheduler);

        // Watches for children dragged out of this group and detaches them from the tree
        // collection. Children IDs identify which entries belong here.
        var relocation = PlaylistHelper.DetachOnDragOut(WhenDraggedOut, structure.Playlists,
                                                        Children.Select(i => i.ID), scheduler);

        // Ties the drag-out subscription to the binder, so disposing the binder ends it.
        binder.RegisterChildDisposable(() => relocation);

        // The structure owns the binder, so disposing the structure tears down the whole child
        // binding.
        structure.RegisterLinkedDisposable(binder);

        return binder;
    }

    /// <summary>
    /// Child playlists are built with this group's undo stack, so their edits share one undo
    /// history with the group.
    /// </summary>
    private IPlaylist<ProPresenterCue> ConstructPlaylist(IMergedPlaylistNode node)
    {
        return PlaylistHelper.ConstructPlaylist(node, _resourceService, _importProcessFactory, _logger, _cueFactory,
                                                _mediaFactory, UndoStack);
    }

    public override IReadOnlyObjectBinder BindItems(IUiScheduler scheduler, IReadOnlyObjectBinder baseBinder,
                                                    IEntityFactory entityFactory,
                                                    IActionBinderFactory actionBinderFactory,
                                                    IMergedTreeCollection items)
    {
        // This group holds playlists only, so binding items always throws.
        throw new NotSupportedException("GeneralGroupPlaylist does not contain playlist items");
    }

    /// <summary>
    /// undoStack is optional and passed to the base class as given, which may be null.
    /// </summary>
    public GeneralGroupPlaylist(IProPresenterResourceService resourceService,
                                IImportProcessFactory importProcessFactory,
                                ILogger logger,
                                IProPresenterCueFactory cueFactory,
                                IMediaFactory mediaFactory,
                                UndoStack undoStack = null) : base(undoStack)
    {
        _resourceService = resourceService;
        _importProcessFactory = importProcessFactory;
        _logger = logger;
        _cueFactory = cueFactory;
        _mediaFactory = mediaFactory;
    }

    public override IPlaylist<ProPresenterCue> Clone()
    {
        // The new instance shares this instance's services and undo stack, and CopyProperties
        // fills in its data before it is returned.
        return CopyProperties(new GeneralGroupPlaylist(
                                  _resourceService,
                                  _importProcessFactory,
                                  _logger,
                                  _cueFactory,
                                  _mediaFactory,
                                  UndoStack));
    }

    /// <summary>
    /// Replaces a given child playlist with a new child playlist.
    /// This method assumes that the replacement happens seamlessly on the UI thread.
    /// </summary>
    /// <param name="oldChild">The old child playlist.</param>
    /// <param name="newChild">The new child playlist.</param>
    public void ReplaceChildPlaylist(IPlaylist<ProPresenterCue> oldChild, IPlaylist<ProPresenterCue> newChild)
    {
        // If oldChild is not present, nothing changes, and newChild is not subscribed either.
        if (Collection.Contains(oldChild))
        {
            // Moving the DataModified subscription stops the removed child from reporting changes
            // and starts the new one. Writing at the same index keeps the child order.
            oldChild.DataModified -= OnDataModified;
            newChild.DataModified += OnDataModified;
            var index = Collection.IndexOf(oldChild);
            Collection[index] = newChild;
        }
    }

    public override void ProtoDeserialize(RVProtoData.Playlist data, ApplicationData applicationData, bool removeExisting = true)
    {
        // The base class restores the group's own fields first. The child playlists are then
        // deserialized into Collection with this group as parent, each wired to OnDataModified and
        // the shared undo stack. removeExisting is passed through to both steps.
        base.ProtoDeserialize(data, applicationData, removeExisting);

        PlaylistLibraryHelper.DeserializePlaylists(
            Collection,
            data.Playlists.Playlists,
            OnDataModified,
            UndoStack,
            this,
            applicationData,
            _resourceService, _importProcessFactory, _logger, _cueFactory, _mediaFactory,
            removeExisting);
    }

    protected override void RemoveFromRoot(IPlaylist<ProPresenterCue> playlist)
    {
        // When no library playlist collection exists, the null-conditional makes this a no-op.
        DataVault.LibraryPlaylistCollection?.RemovePlaylist(playlist, true);
    }
}
