/*
 * Represents a group node in the visual media playlist tree. It holds only child playlists, never
 * items, and keeps them in step with a merged playlist node. Bind and BindChildren match merged
 * entries to existing children by ID. They skip entries whose Kind is unset and use Construct to
 * build a group, smart or visual playlist for each unmatched entry. The services captured by the
 * constructor are passed unchanged to every child it builds, to clones and to deserialized
 * playlists, so the whole tree shares one undo stack and one set of media services.
 */
using System;
using System.Linq;
using System.Reactive;
using Pro.Common.Actions;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Actions;
using Pro.DO.Application;
using Pro.DO.Transitions;
using Pro.Entity;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Triggering;
using Google.Protobuf.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.FeatureFlag;
using Pro.Common.Media;
using Pro.Entity.Merged.Merger.Extensions;
using Pro.Entity.MergedAction;
using Pro.DO.Triggering;

namespace ProPresenter.DO.Playlists
{
    public class VisualGroupPlaylist : GroupPlaylist<MediaCue>
    {
        /// <summary>
        /// These are kept only so they can be handed to each child playlist made by Construct,
        /// Clone or deserialization.
        /// </summary>
        private readonly IApp               _app;
        private readonly IMediaImportService _mediaImportService;
        private readonly IMediaFactory      _mediaFactory;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;
        private readonly IFlagService       _flagService;

        /// <summary>
        /// The base Bind(binder) call registers the shared playlist bindings first; the children
        /// binding is then added on the same binder.
        /// </summary>
        public override IReadOnlyObjectBinder Bind(
            IUiScheduler scheduler,
            IEntityFactory entityFactory,
            IMergedEntityFactory mergedEntityFactory,
            IActionBinderFactory actionBinderFactory,
            IMergedPlaylistNode node)
        {
            var binder = new ObjectBinder<VisualGroupPlaylist, IMergedPlaylistNode>(this, node);
            Bind(binder);

            binder.Bind<Unit, IMergedPlaylistNodeChildren>(
                null,
                r => r.Children.WhenValueChanges,
                (l, r) =>
                {
                    var binders = PlaylistHelper.AddGroupItem(r, l.Collection, scheduler, entityFactory, mergedEntityFactory, actionBinderFactory);
                    // The helper's binders are registered through a closure so that they are
                    // disposed together with this binder.
                    binder.RegisterChildDisposable(() => binders);
                },
                (r, l) => r.Playlists.Items.Where(e => e.Kind.Value != null).MatchedWith(l.Children, (e, m) => m.ID == e.Uuid.Value, (e, i) =>
                {
                    // Step 1: Construct
                    var construct = Construct(e, l._app, l._mediaImportService, l._mediaFactory, l.UndoStack, l._transitionDescriptions, l._flagService);

                    // Step 2: Bind LeftToRight
                    var left = construct.Bind(scheduler, entityFactory, mergedEntityFactory, actionBinderFactory, e);
                    // The new child is built from the merged entry, so its initial state is copied
                    // from the entry rather than pushed into it.
                    left.InitializeLeftFromRight();
                    // The child's binder is tied to the entry's lifetime, so removing the entry
                    // disposes the binder.
                    e.RegisterLinkedDisposable(left);

                    // Step 3: Add
                    l.AddChild(i, construct, false);
                }, l.Collection.Move, i =>
                {
                    // ElementAtOrDefault yields null when the index is past the end, so a stale
                    // removal is skipped instead of throwing.
                    var m = l.Children.ElementAtOrDefault(i);
                    if (m != null) l.RemoveChild(m, false);
                }));

            return binder;
        }

        /// <summary>
        /// Returns a binder that syncs both ways between this group's local collection and the
        /// node's child collection. GroupChildren supplies that collection and invokes attach.
        /// Local changes are pushed into the tree. Tree changes in the collection or in an entry's
        /// Kind are mirrored back on the UI scheduler.
        /// </summary>
        private IReadOnlyObjectBinder BindChildren(
            IUiScheduler scheduler,
            IEntityFactory entityFactory,
            IMergedEntityFactory mergedEntityFactory,
            IActionBinderFactory actionBinderFactory,
            IMergedPlaylistNode node,
            Action<IMergedPlaylistNodeChildren> attach)
        {
            var playlists = PlaylistHelper.GroupChildren(node, attach);

            var binder = new ObjectBinder<VisualGroupPlaylist, IMergedTreeCollection>(this, playlists.Playlists);
            binder.Bind(
                l => l.WhenCollectionChangeArgs(),
                r => PlaylistHelper.WhenCollectionOrKindChanges(r),
                (l, change, r) => PlaylistHelper.PushChildChangeToTree(l, change, r, (m, e) =>
                {
                    var left = m.Bind(scheduler, entityFactory, mergedEntityFactory, actionBinderFactory, e);
                    // Unlike the tree-to-local path, a child that was added locally is the source
                    // of truth, so the entry is initialized from the playlist.
                    left.InitializeRightFromLeft();
                    e.RegisterLinkedDisposable(left);
                }),
                (r, l) => r.Items.Where(e => e.Kind.Value != null).SynchronizeTo(l, (e, m) => m.ID == e.Uuid.Value, (e, i) =>
                {
                    // Step 1: Construct
                    var construct = Construct(e, l._app, l._mediaImportService, l._mediaFactory, l.UndoStack, l._transitionDescriptions, l._flagService);

                    // Step 2: Bind LeftToRight
                    var left = construct.Bind(scheduler, entityFactory, mergedEntityFactory, actionBinderFactory, e);
                    left.InitializeLeftFromRight();
                    e.RegisterLinkedDisposable(left);

                    // Step 3: Add
                    l.AddChild(i, construct, false);
                }, l.Collection.Move, i =>
                {
                    var m = l.Children.ElementAtOrDefault(i);
                    if (m != null) l.RemoveChild(m, false);
                }),
                null,
                scheduler.Scheduler);

            // Dragging a child out detaches it from the tree; this subscription is disposed with
            // the binder, which is itself disposed with the children node.
            var relocation = PlaylistHelper.DetachOnDragOut(WhenDraggedOut, playlists.Playlists, scheduler);
            binder.RegisterChildDisposable(() => relocation);

            ((IMergedPlaylistNodeChildren)playlists).RegisterLinkedDisposable(binder);

            return binder;
        }

        /// <summary>
        /// Chooses the child type from the node's Kind. A group kind yields a VisualGroupPlaylist.
        /// A playlist kind whose LinkData is a smart directory yields a SmartPlaylist. Anything
        /// else, including a null Kind, yields a VisualPlaylist, because the as-cast gives null and
        /// the ?. chain makes the is-test false.
        /// </summary>
        internal static IPlaylist<MediaCue> Construct(IPlaylistNode node, IApp app, IMediaImportService mediaImportService, IMediaFactory mediaFactory, UndoStack undoStack, ITransitionDescriptionCollection transitionDescriptions, IFlagService flagService)
        {
            return node.Kind.Value is IPlaylistNode.Types.IKind.IGroup
                ? (IPlaylist<MediaCue>)new VisualGroupPlaylist(app, mediaImportService, mediaFactory, undoStack, transitionDescriptions, flagService)
                : (node.Kind.Value as IPlaylistNode.Types.IKind.IPlaylist)?.Value.LinkData.Value is IPlaylistNode.Types.IPlaylist.Types.ILinkData.ISmartDirectory
                    ? new SmartPlaylist(undoStack, app, mediaImportService, mediaFactory, transitionDescriptions, flagService)
                    : (IPlaylist<MediaCue>)new VisualPlaylist(app, mediaImportService, mediaFactory, transitionDescriptions, flagService, undoStack);
        }

        public override IReadOnlyObjectBinder BindItems(
            IUiScheduler scheduler,
            IReadOnlyObjectBinder baseBinder,
            IEntityFactory entityFactory,
            IActionBinderFactory actionBinderFactory,
            IMergedTreeCollection items)
        {
            // Groups contain playlists rather than cues, so item binding always fails here.
            throw new NotSupportedException("VisualGroupPlaylist does not contain playlist items");
        }

        public VisualGroupPlaylist(IApp app, IMediaImportService mediaImportService, IMediaFactory mediaFactory, UndoStack undoStack, ITransitionDescriptionCollection transitionDescriptions, IFlagService flagService)
          : base(undoStack)
        {
            _app = app;
            _mediaImportService = mediaImportService;
            _mediaFactory = mediaFactory;
            _transitionDescriptions = transitionDescriptions;
            _flagService = flagService;
        }

        public override IPlaylist<MediaCue> Clone()
        {
            // The clone gets the same services and undo stack; CopyProperties then fills in the
            // copied property values.
            return CopyProperties(new VisualGroupPlaylist(_app, _mediaImportService, _mediaFactory, UndoStack, _transitionDescriptions, _flagService));
        }

        public void OnDeserializeVisualPlaylist(Playlist data, ApplicationData applicationData)
        {
            // The group's own properties are read before its children; a missing Playlists field
            // is treated as an empty list, so no children are added.
            ProtoDeserialize(data, applicationData, true);
            MediaBinHelper.DeserializePlaylists(Collection, data.Playlists?.Playlists ?? new RepeatedField<Playlist>(), OnDataModified, UndoStack, this, applicationData, _app, _mediaImportService, _mediaFactory, _transitionDescriptions, _flagService, true);
        }

        protected override void RemoveFromRoot(IPlaylist<MediaCue> playlist)
        {
            // Root removal is delegated to the vault's visual playlist collection.
            DataVault.VisualPlaylistCollection.RemovePlaylist(playlist, true);
        }
    }
}
