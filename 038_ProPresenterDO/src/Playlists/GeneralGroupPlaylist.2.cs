/*
 * A playlist group that holds only child playlists, never cues, kept in two-way sync with a merged
 * playlist node from the entity tree. Bind links the base properties and, whenever the node's
 * children object changes, rebuilds the local child list from it; it also calls BindChildren,
 * which pushes local collection changes into the tree and pulls tree changes back on the UI
 * scheduler. Each child playlist is built by PlaylistHelper from the injected services and this
 * group's undo stack, and Clone and deserialization pass the same services on.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive;
using Pro.Common.Components;
using Pro.Common.Components.Observability;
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
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;

namespace ProPresenter.DO.Playlists
{
    public class GeneralGroupPlaylist : GroupPlaylist<ProPresenterCue>
    {
        readonly IProPresenterResourceService _resourceService;
        readonly IImportProcessFactory _importProcessFactory;
        readonly ILogger _logger;
        readonly IProPresenterCueFactory _cueFactory;
        readonly IMediaFactory _mediaFactory;

        public override IReadOnlyObjectBinder Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IMergedEntityFactory mergedEntityFactory, IActionBinderFactory actionBinderFactory, IMergedPlaylistNode node)
        {
            var binder = new ObjectBinder<GeneralGroupPlaylist, IMergedPlaylistNode>(this, node);
            BindBaseProperties(binder);

            // The left observable is null, so this binding reacts only to changes of the node's
            // children value. On each change, the node's playlists that have a Kind are matched to
            // local children by ID against Uuid, and entries with no Kind are skipped. The last
            // delegate builds the children binder and ties its lifetime to the node.
            binder.Bind<Unit, IMergedPlaylistNodeChildren>(
                null,
                r => r.Children.WhenValueChanges,
                (l, r) => r.Children.Playlists.Where(e => e.Kind.Value is not null).SynchronizeTo(l.Children, (e, m) => m.ID == e.Uuid.Value,
                    (e, i) =>
                    {
                        // The new child is built and bound to its entity, then filled from the
                        // entity side, because here the tree is the source. Its binder is disposed
                        // together with the entity.
                        var p = ConstructPlaylist(e);
                        var b = p.Bind(scheduler, entityFactory, mergedEntityFactory, actionBinderFactory, e);
                        b.InitializeLeftFromRight();
                        e.RegisterLinkedDisposable(b);
                        l.AddChild(i, p, false);
                    },
                    l.Collection.Move,
                    i =>
                    {
                        // ElementAtOrDefault returns null for an index past the end, so a removal
                        // for a missing slot does nothing.
                        if (l.Children.ElementAtOrDefault(i) is { } p) l.RemoveChild(p, false);
                    }),
                (r, l) => r.RegisterLinkedDisposable(BindChildren(scheduler, entityFactory, mergedEntityFactory, actionBinderFactory, r, children => r.Children.Value = children))
            );

            return binder;
        }

        private IReadOnlyObjectBinder BindChildren(
            IUiScheduler scheduler,
            IEntityFactory entityFactory,
            IMergedEntityFactory mergedEntityFactory,
            IActionBinderFactory actionBinderFactory,
            IMergedPlaylistNode node,
            Action<IMergedPlaylistNodeChildren> attach)
        {
            // The callback stores the children container in the node's Children value.
            var children = PlaylistHelper.GroupChildren(node, attach);

            var binder = new ObjectBinder<GeneralGroupPlaylist, IMergedTreeCollection>(this, children.Playlists);
            // Local collection changes go to the tree. A tree entry created for a local playlist
            // is filled from that playlist, the reverse of the other direction. Tree changes,
            // including a Kind change, come back through the same Kind filter and ID match used in
            // Bind, delivered on the UI scheduler.
            binder.Bind<NotifyCollectionChangedEventArgs, Unit>(
                l => l.WhenCollectionChangeArgs(),
                r => r.WhenCollectionOrKindChanges(),
                (l, change, r) => PlaylistHelper.PushChildChangeToTree<ProPresenterCue>(
                    l, change, r, (m, e) =>
                    {
                        var b = m.Bind(scheduler, entityFactory, mergedEntityFactory, actionBinderFactory, e);
                        b.InitializeRightFromLeft();
                        e.RegisterLinkedDisposable(b);
                    }),
                (r, l) => r.Items.Where(e => e.Kind.Value is not null)
                    .SynchronizeTo(
                        l.Children, (e, m) => m.ID == e.Uuid.Value,
                        (e, i) =>
                        {
                            var p = ConstructPlaylist(e);
                            var b = p.Bind(scheduler, entityFactory, mergedEntityFactory, actionBinderFactory, e);
                            b.InitializeLeftFromRight();
                            e.RegisterLinkedDisposable(b);
                            l.AddChild(i, p, false);
                        },
                        l.Collection.Move,
                        i =>
                        {
                            if (l.Children.ElementAtOrDefault(i) is { } p) l.RemoveChild(p, false);
                        }),
                null,
                scheduler.Scheduler);

            // Dragging a child out of this group detaches it from the tree collection. That
            // subscription is registered as a child of the binder, so both are released together.
            var relocation = PlaylistHelper.DetachOnDragOut(WhenDraggedOut, children.Playlists, scheduler);
            binder.RegisterChildDisposable(() => relocation);

            // The binder is disposed with the children container, not with this group.
            children.RegisterLinkedDisposable(binder);
            return binder;
        }

        IPlaylist<ProPresenterCue> ConstructPlaylist(IPlaylistNode node)
            => PlaylistHelper.ConstructPlaylist(node, _resourceService, _importProcessFactory, _logger, _cueFactory, _mediaFactory, UndoStack);

        public override IReadOnlyObjectBinder BindItems(IUiScheduler scheduler, IReadOnlyObjectBinder baseBinder, IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory, IMergedTreeCollection items)
        {
            // A group has no cue items, so binding items always throws.
            throw new NotSupportedException("GeneralGroupPlaylist does not contain playlist items");
        }

        public GeneralGroupPlaylist(
            IProPresenterResourceService resourceService,
            IImportProcessFactory importProcessFactory,
            ILogger logger,
            IProPresenterCueFactory cueFactory,
            IMediaFactory mediaFactory,
            UndoStack? undoStack = null) : base(undoStack)
        {
            _resourceService = resourceService;
            _importProcessFactory = importProcessFactory;
            _logger = logger;
            _cueFactory = cueFactory;
            _mediaFactory = mediaFactory;
        }

        /// <summary>
        /// The copy shares the services and undo stack. CopyProperties then copies this group's
        /// properties onto it.
        /// </summary>
        public override IPlaylist<ProPresenterCue> Clone()
            => CopyProperties(new GeneralGroupPlaylist(_resourceService, _importProcessFactory, _logger, _cueFactory, _mediaFactory, UndoStack));

        public void ReplaceChildPlaylist(IPlaylist<ProPresenterCue> oldChild, IPlaylist<ProPresenterCue> newChild)
        {
            // If oldChild is not a child here, nothing changes, and newChild is not subscribed.
            if (!Collection.Contains(oldChild)) return;

            // The handlers are swapped so that only the new child reports edits to this group.
            oldChild.DataModified -= OnDataModified;
            newChild.DataModified += OnDataModified;
            // Replacing at the same index keeps the child's position in the list.
            var index = Collection.IndexOf(oldChild);
            Collection[index] = newChild;
        }

        public override void ProtoDeserialize(global::Pro.SerializationInterop.RVProtoData.Playlist data, ApplicationData applicationData, bool removeExisting = true)
        {
            // The base properties are read first, then the nested playlists are read into
            // Collection with the same removeExisting flag.
            base.ProtoDeserialize(data, applicationData, removeExisting);

            PlaylistLibraryHelper.DeserializePlaylists(Collection, data.Playlists.Playlists, OnDataModified, UndoStack, this, applicationData,
                _resourceService, _importProcessFactory, _logger, _cueFactory, _mediaFactory,
                removeExisting);
        }

        protected override void RemoveFromRoot(IPlaylist<ProPresenterCue> playlist)
        {
            // If the library collection is null, nothing is removed.
            DataVault.LibraryPlaylistCollection?.RemovePlaylist(playlist, true);
        }
    }
}
