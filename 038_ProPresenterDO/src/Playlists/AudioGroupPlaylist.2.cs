/*
 * Keeps a group node in the audio playlist tree, holding only child playlists (nested groups or
 * audio playlists) and no cues of its own. Bind applies the base group binding and then rebinds
 * the child set whenever the merged node's children change. BindChildren keeps the local child
 * list and the merged tree collection in step both ways, matching children by ID against Uuid and
 * creating, moving or removing them as needed. The six services it receives are passed on to the
 * children it builds, to clones and to deserialised playlists.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.SerializationInterop.RVProtoData;
using Pro.Common.Components.Reversibility;
using Pro.DO.Application;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.SerializationInterop;

namespace ProPresenter.DO.Playlists;

/// <summary>
/// A playlist to hold AudioBin cues
/// </summary>
public class AudioGroupPlaylist(
    Pro.Common.Components.Reversibility.UndoStack undoStack,
    IApp app,
    IAsyncFileImporter importer,
    IMediaFactory mediaFactory,
    ITransitionDescriptionCollection transitionDescriptions,
    IFlagService flagService)
    : GroupPlaylist<MediaCue>(undoStack)
{
    /// <summary>
    /// These services are stored only so that child playlists, clones and deserialised playlists
    /// can be built with them; the group itself calls none of them.
    /// </summary>
    private readonly IApp _app = app;
    private readonly IAsyncFileImporter _importer = importer;
    private readonly IMediaFactory _mediaFactory = mediaFactory;
    private readonly ITransitionDescriptionCollection _transitionDescriptions = transitionDescriptions;
    private readonly IFlagService _flagService = flagService;

    public override IReadOnlyObjectBinder Bind(
        IUiScheduler scheduler,
        IEntityFactory entityFactory,
        IMergedEntityFactory mergedEntityFactory,
        IActionBinderFactory actionBinderFactory,
        IMergedPlaylistNode node)
    {
        var b = new ObjectBinder<AudioGroupPlaylist, IMergedPlaylistNode>(this, node);

        // Bind inherited group playlist logic
        Bind(b);

        // bind node children's changes
        b.Bind<Unit, IMergedPlaylistNodeChildren>(
            null,
            r => r.Children.WhenValueChanges,
            (l, r) => l.BindChildren(scheduler, entityFactory, mergedEntityFactory, actionBinderFactory, r, ch => l.Children = ch.Playlists),
            (r, l) => PlaylistHelper.GroupChildren(r, ch => l.Children = ch.Playlists)
        );

        return b;
    }

    private IReadOnlyObjectBinder BindChildren(
        IUiScheduler scheduler,
        IEntityFactory entityFactory,
        IMergedEntityFactory mergedEntityFactory,
        IActionBinderFactory actionBinderFactory,
        IMergedPlaylistNode node,
        Action<IMergedPlaylistNodeChildren> attach
    )
    {
        // The callback from Bind assigns the resulting Playlists to Children.
        var children = PlaylistHelper.GroupChildren(node, attach);

        var b = new ObjectBinder<AudioGroupPlaylist, IMergedTreeCollection>(this, children.Playlists);

        // bind collection changes
        b.Bind(
            l => l.WhenCollectionChangeArgs(),
            r => PlaylistHelper.WhenCollectionOrKindChanges(r),
            // bind new cues
            (l, change, r) => l.PushChildChangeToTree(
                change,
                r,
                (m, e) =>
                {
                    // Local-to-merged direction: a child added locally gets an entity from
                    // PushChildChangeToTree, and its binder copies local data outward. The binder
                    // is linked to the entity so that it is disposed with it.
                    var cb = m.Bind(scheduler, entityFactory, mergedEntityFactory, actionBinderFactory, e);
                    cb.InitializeRightFromLeft();
                    e.RegisterLinkedDisposable(cb);
                }
            ),
            // bind merged cues
            (r, l) => r.Items
                .Where(e => e.Kind.Value != null)
                .SynchronizeTo(
                    l, (e, m) => m.ID == e.Uuid.Value,
                    (e, i) =>
                    {
                        // construct playlist
                        var m = ConstuctPlaylist(e);

                        // Merged-to-local direction: the new local playlist takes its state from
                        // the entity. Items whose Kind is null were filtered out above, so
                        // ConstuctPlaylist always has a kind to choose by.
                        var cb = m.Bind(scheduler, entityFactory, mergedEntityFactory, actionBinderFactory, e);
                        cb.InitializeLeftFromRight();
                        e.RegisterLinkedDisposable(cb);

                        l.AddChild(i, m, false);
                    },
                    l.Collection.Move,
                    i =>
                    {
                        // ElementAtOrDefault returns null for an index past the current children,
                        // so a removal at such an index does nothing.
                        var m = l.Children.ElementAtOrDefault(i);
                        if (m != null)
                            l.RemoveChild(m, false);
                    }
                ),
            null,
            scheduler.Scheduler
        );

        // support relocation of children on drag out
        var relocation = PlaylistHelper.DetachOnDragOut(WhenDraggedOut, children.Playlists, scheduler);
        // The drag-out relocation subscription is disposed together with this binder.
        b.RegisterChildDisposable(() => relocation);

        // bind unit to root removal (daisy chain up to merged node root)
        children.RegisterLinkedDisposable(b);
        // Registering the binder on the children collection means the binder is disposed when that
        // collection goes away.
        return b;
    }

    private IPlaylist<MediaCue> ConstuctPlaylist(IPlaylistNode node)
    {
        // A node of group kind yields a nested AudioGroupPlaylist, and any other kind yields an
        // AudioPlaylist. Note that AudioPlaylist takes the undo stack as its last argument.
        if (node.Kind.Value is IPlaylistNode.Types.IKind.IGroup)
            return new AudioGroupPlaylist(UndoStack, _app, _importer, _mediaFactory, _transitionDescriptions, _flagService);

        return new AudioPlaylist(_app, _importer, _mediaFactory, _transitionDescriptions, _flagService, UndoStack);
    }

    public override IReadOnlyObjectBinder BindItems(
        IUiScheduler scheduler,
        IReadOnlyObjectBinder baseBinder,
        IEntityFactory entityFactory,
        IActionBinderFactory actionBinderFactory,
        IMergedTreeCollection items)
    {
        // A group holds child playlists and no items, so binding items is rejected outright.
        // Children are bound through Bind instead.
        throw new NotSupportedException("AudioGroupPlaylist does not contain playlist items");
    }

    public override IPlaylist<MediaCue> Clone()
    {
        // A fresh group is built with the same undo stack and services, and CopyProperties then
        // fills it from this one.
        return CopyProperties(new AudioGroupPlaylist(UndoStack, _app, _importer, _mediaFactory, _transitionDescriptions, _flagService));
    }

    /// <summary>
    /// Updates the playlist to contain all the data in the <paramref name="data"/>
    /// </summary>
    /// <param name="data">The data to copy into the playlist</param>
    /// <param name="removeExisting">Indicates whether or not any existing playlists are to be removed before adding the loaded items</param>
    public override void ProtoDeserialize(Playlist data, ApplicationData applicationData, bool removeExisting = true)
    {
        // The base class restores the group's own data first. The nested playlists in data are
        // then rebuilt into Collection with this group's services, and removeExisting is passed on
        // to that step as well.
        base.ProtoDeserialize(data, applicationData, removeExisting);
        AudioBinHelper.DeserializePlaylists(Collection, data.Playlists.Playlists, OnDataModified, UndoStack, this, applicationData, _app, _importer, _mediaFactory, _transitionDescriptions, _flagService, removeExisting);
    }

    protected override void RemoveFromRoot(IPlaylist<MediaCue> playlist)
    {
        // Removal from the root goes to the audio playlist collection in DataVault. When that
        // collection is null, the null-conditional call does nothing.
        DataVault.AudioPlaylistCollection?.Remove(playlist);
    }
}
