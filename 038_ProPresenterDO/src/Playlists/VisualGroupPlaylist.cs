/*
 * Represents a playlist group whose children are other media playlists, and keeps it in two-way
 * sync with a merged entity tree node. Bind runs the base bindings, then rebuilds the child
 * binding each time the node's Children value changes. BindChildren forwards local collection
 * changes into the tree. It also mirrors tree entities back into Children, using Construct to pick
 * the right playlist type for each entity. Deserialization fills the group from protobuf data
 * through the shared media bin helper, and removal is routed to the app-wide visual playlist
 * collection.
 */
using System;
using System.Linq;
using System.Reactive;
using Google.Protobuf.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;
using PlaylistKind = Pro.Entity.IPlaylistNode.Types.IKind;
using PlaylistTypes = Pro.Entity.IPlaylistNode.Types.IPlaylist;

namespace ProPresenter.DO.Playlists;

public class VisualGroupPlaylist : GroupPlaylist<MediaCue>
{
    private readonly IApp _app;
    private readonly IMediaImportService _mediaImportService;
    private readonly IMediaFactory _mediaFactory;
    private readonly ITransitionDescriptionCollection _transitionDescriptions;
    private readonly IFlagService _flagService;

    public override IReadOnlyObjectBinder Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IMergedEntityFactory mergedEntityFactory, IActionBinderFactory actionBinderFactory, IMergedPlaylistNode node)
    {
        var binder = new ObjectBinder<VisualGroupPlaylist, IMergedPlaylistNode>(this, node);

        // Inherited bindings are registered on the same binder before the children binding is
        // added.
        Bind(binder);

        // Each time Children changes, the local collection is cleared and a fresh children binder
        // is built and initialized left from right, so the tree's current children repopulate this
        // group. Any new children container is written back through r.Children.Set.
        binder.Bind<Unit, IMergedPlaylistNodeChildren> ( // Unwind
                null
                , static (IMergedPlaylistNode r) => r.Children.WhenValueChanges
                , (l, r) => l.Collection.Clear()
                , (r, l) => BindChildren(scheduler, entityFactory, mergedEntityFactory, actionBinderFactory, r, children => r.Children.Set(children)).InitializeLeftFromRight());

        return binder;
    }

    private IReadOnlyObjectBinder BindChildren(IUiScheduler scheduler, IEntityFactory entityFactory, IMergedEntityFactory mergedEntityFactory, IActionBinderFactory actionBinderFactory, IMergedPlaylistNode node, Action<IMergedPlaylistNodeChildren> attach)
    {
        // The attach callback is passed so a children container created during grouping can be
        // stored on the node.
        var playlists = node.GroupChildren(attach);

        var binder = new ObjectBinder<VisualGroupPlaylist, IMergedTreeCollection>(this, playlists.Playlists);
        // Local changes flow to the tree: each new tree entity gets a bound model initialized
        // right from left, so the model's state seeds the entity. Tree changes flow back by
        // matching Children on ID equal to the entity Uuid. Entities whose Kind is still null are
        // skipped.
        binder.Bind ( // Forward changes
                static l => l.WhenCollectionChangeArgs()
                , static r => r.WhenCollectionOrKindChanges()
                , (l, change, r) => l.PushChildChangeToTree(change, r, (m, e) =>
                {
                    var mm = m.Bind(scheduler, entityFactory, mergedEntityFactory, actionBinderFactory, e);
                    mm.InitializeRightFromLeft();

                    e.RegisterLinkedDisposable(mm);
                })
                , (r, l) => CollectionHelper.SynchronizeTo(r.Items.Where(static e => e.Kind.Value is not null), l.Children,
                        static (e, m) => m.ID == e.Uuid.Value,
                        (e, i) =>
                        {
                            // A child built from the tree is initialized left from right so the
                            // entity seeds the new model. Its binder is linked to the entity's
                            // lifetime, and it is added with saveOptions false.
                            var m = Construct(e, _app, _mediaImportService, _mediaFactory, UndoStack, _transitionDescriptions, _flagService);
                            var mm = m.Bind(scheduler, entityFactory, mergedEntityFactory, actionBinderFactory, e);
                            mm.InitializeLeftFromRight();

                            e.RegisterLinkedDisposable(mm);

                            l.AddChild(i, m, saveOptions: false);
                        },
                        l.Collection.Move,
                        i =>
                        {
                            // ElementAtOrDefault returns null for an index past the end, so an
                            // out-of-range removal does nothing.
                            var mergedPlaylist = l.Children.ElementAtOrDefault(i);
                            if (mergedPlaylist is not null)
                                l.RemoveChild(mergedPlaylist, saveOptions: false);
                        })
                , null
                , scheduler.Scheduler);

        // Detach-on-drag-out uses this group's child IDs. The binder owns the relocation
        // subscription, and the playlists view disposes the binder.
        var relocation =
            PlaylistHelper.DetachOnDragOut(WhenDraggedOut
                , playlists.Playlists
                , Children.Select((IPlaylist<MediaCue> i) => i.ID)
                , scheduler);
        binder.RegisterChildDisposable(() => relocation);
        playlists.RegisterLinkedDisposable(binder);

        return binder;
    }

    internal static IPlaylist<MediaCue> Construct(IMergedPlaylistNode node, IApp app, IMediaImportService mediaImportService, IMediaFactory mediaFactory, UndoStack undoStack, ITransitionDescriptionCollection transitionDescriptions, IFlagService flagService)
    {
        // A group kind yields a nested group. A playlist whose link data is a smart directory
        // yields a SmartPlaylist. Anything else, including a null kind, falls through to
        // VisualPlaylist.
        if (node.Kind.Value is PlaylistKind.IGroup)
        {
            return new VisualGroupPlaylist(app, mediaImportService, mediaFactory, undoStack, transitionDescriptions, flagService);
        }
        else if (node.Kind.Value is PlaylistKind.IPlaylist { Value.LinkData.Value: PlaylistTypes.Types.ILinkData.ISmartDirectory })
        {
            return new SmartPlaylist(undoStack, app, mediaImportService, mediaFactory, transitionDescriptions, flagService);
        }

        return new VisualPlaylist(app, mediaImportService, mediaFactory, transitionDescriptions, flagService, undoStack);
    }

    public override IReadOnlyObjectBinder BindItems(IUiScheduler scheduler, IReadOnlyObjectBinder baseBinder, IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory, IMergedTreeCollection items)
    {
        // Groups hold only playlists, never cues, so item binding always throws.
        throw new NotSupportedException("VisualGroupPlaylist does not contain playlist items");
    }

    public VisualGroupPlaylist(IApp app, IMediaImportService mediaImportService, IMediaFactory mediaFactory, UndoStack undoStack, ITransitionDescriptionCollection transitionDescriptions, IFlagService flagService) : base(undoStack)
    {
        _app = app;
        _mediaImportService = mediaImportService;
        _mediaFactory = mediaFactory;
        _transitionDescriptions = transitionDescriptions;
        _flagService = flagService;
    }

    public override IPlaylist<MediaCue> Clone()
    {
        // The new group shares this instance's services and undo stack. The result of
        // CopyProperties on it is returned.
        return CopyProperties(new VisualGroupPlaylist(_app, _mediaImportService, _mediaFactory, UndoStack, _transitionDescriptions, _flagService));
    }

    public void OnDeserializeVisualPlaylist(Playlist data, ApplicationData applicationData)
    {
        // Base deserialization runs first, before child playlists are added to Collection.
        ProtoDeserialize(data, applicationData, true);

        // A missing Playlists field is treated as an empty list, so no children are deserialized
        // from the data.
        MediaBinHelper.DeserializePlaylists(Collection
                                          , data.Playlists?.Playlists ?? new RepeatedField<Playlist>()
                                          , OnDataModified
                                          , UndoStack
                                          , this
                                          , applicationData
                                          , _app
                                          , _mediaImportService
                                          , _mediaFactory
                                          , _transitionDescriptions
                                          , _flagService
                                          , true);
    }

    protected override void RemoveFromRoot(IPlaylist<MediaCue> playlist)
    {
        // Removal goes through the app-wide visual playlist collection rather than only this
        // group's Collection.
        DataVault.VisualPlaylistCollection.RemovePlaylist(playlist, true);
    }
}
