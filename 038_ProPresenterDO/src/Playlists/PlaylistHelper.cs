using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Entity.Merged.Collections;
using Pro.Common.Logging;
using Pro.Entity;
using Pro.Entity.Merged.Entities;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;
using ProPresenter.DO.PCO;
using PlaylistItem = Pro.SerializationInterop.RVProtoData.PlaylistItem;

namespace ProPresenter.DO.Playlists;

/// <summary>
/// Playlist tree walks and the steps that keep a playlist and its node of the bound playlist tree
/// in step, by ID.
/// </summary>
public static class PlaylistHelper
{
    /// <summary>Every playlist of the tree, depth first, each folder before its children.</summary>
    public static IEnumerable<IPlaylist<T>> GetPlaylists<T>(this IEnumerable<IPlaylist<T>> items) where T : ProPresenterCue
    {
        foreach (var item in items)
        {
            yield return item;
            foreach (var child in GetPlaylists(item.Children))
                yield return child;
        }
    }

    /// <summary>The playlists of the tree, depth first, that <paramref name="predicate"/> accepts.</summary>
    public static IEnumerable<IPlaylist<T>> GetPlaylists<T>(this IEnumerable<IPlaylist<T>> items, Func<IPlaylist<T>, bool> predicate) where T : ProPresenterCue
        => GetPlaylists(items).Where(predicate);

    /// <summary>The first item, in any playlist of the tree, that <paramref name="predicate"/> accepts.</summary>
    public static bool TryFindPlaylistItem<T>(IEnumerable<IPlaylist<T>> playlists, Func<T, bool> predicate, out T? item) where T : ProPresenterCue
    {
        item = GetPlaylists(playlists).OfType<IEnumerable<T>>().SelectMany(items => items).FirstOrDefault(predicate);
        return item is not null;
    }

    /// <summary>
    /// The index path of <paramref name="item"/>: the index of each playlist from the top down,
    /// then the item's index in its playlist, e.g. {1, 0, 4}. False when no playlist holds it.
    /// </summary>
    public static bool TryFindPlaylistItemPath<T>(IEnumerable<IPlaylist<T>> playlists, T item, out int[]? path) where T : ProPresenterCue
    {
        var index = 0;
        foreach (var playlist in playlists)
        {
            var itemIndex = playlist.ToList().IndexOf(item);
            if (itemIndex >= 0)
            {
                path = [index, itemIndex];
                return true;
            }
            if (playlist.Children is { } children && TryFindPlaylistItemPath(children, item, out var childPath))
            {
                path = [index, .. childPath!];
                return true;
            }
            index++;
        }
        path = null;
        return false;
    }

    /// <summary>
    /// Walks <paramref name="path"/> from the top: each segment names a playlist (by name or ID) at
    /// the current level, and the first segment that names none is looked up among the last
    /// playlist's items. Segments after that (a slide, for example) are left to the caller. True
    /// when the path names a playlist; <paramref name="item"/> stays null when no segment names one
    /// of its items.
    /// </summary>
    public static bool TryFindPlaylistItem<T>(IEnumerable<string> path, IEnumerable<IPlaylist<T>> playlists, out IPlaylist<T>? playlist, out T? item) where T : ProPresenterCue
    {
        playlist = null;
        item = null;
        var level = playlists;
        foreach (var segment in path)
        {
            var child = level.FirstOrDefault(p => p.Name == segment || p.ID.ToString() == segment);
            if (child is not null)
            {
                playlist = child;
                level = child.Children ?? [];
                continue;
            }
            if (playlist is IEnumerable<T> items)
                item = items.FirstOrDefault(c => c.Name == segment || c.ID.ToString() == segment);
            break;
        }
        return playlist is not null;
    }

    /// <summary>
    /// <paramref name="baseName"/>, or the lowest "baseName N" (N from 2) that none of the sibling
    /// playlists is named.
    /// </summary>
    public static string NewPlaylistName<T>(this IEnumerable<IPlaylist<T>> siblings, string baseName) where T : ProPresenterCue
        => Pro.Common.Strings.StringExtensions.DuplicateName(baseName, siblings, p => p.Name);

    /// <summary>The default folder name, numbered the same way when a sibling already has it.</summary>
    public static string NewFolderName<T>(this IEnumerable<IPlaylist<T>> siblings) where T : ProPresenterCue
        => siblings.NewPlaylistName(Pro.Localization.LocalizedStrings.Get("PLAYLIST_GLOBAL_NEW_PLAYLIST_FOLDER_name"));

    /// <summary>Visits every playlist of the tree, depth first, with its depth (1 for the top level).</summary>
    public static void IteratePlaylists<T>(IEnumerable<IPlaylist<T>> playlists, Action<IPlaylist<T>, int> visit, int depth = 1) where T : ProPresenterCue
    {
        foreach (var playlist in playlists)
        {
            visit(playlist, depth);
            IteratePlaylists(playlist.Children, visit, depth + 1);
        }
    }

    /// <summary>
    /// Reports the files the playlists of the tree use, item by item: for a presentation what its
    /// FindMedia reports (its source file, then its media when <paramref name="includeMedia"/>),
    /// for a media item its media files when <paramref name="includeMedia"/>.
    /// </summary>
    public static void FindMedia<T>(IEnumerable<IPlaylist<T>> playlists, Action<string> callback, bool includeMedia) where T : ProPresenterCue
    {
        foreach (var cue in GetPlaylists(playlists).OfType<Playlist<T>>().SelectMany(p => p))
        {
            if (cue is IDocumentCue { DocumentAction.Presentation: { } presentation })
                global::ProPresenter.DO.Presentation.PresentationHelper.FindMedia(presentation, callback, includeMedia);
            else if (includeMedia && cue is IMediaCue { MediaAction.Media: { } media })
                global::ProPresenter.DO.Media.MediaHelper.FindMedia(media, callback);
        }
    }

    /// <summary>The tracked media of the items of every playlist of the tree, in tree order.</summary>
    public static ITrackedMedia[] GetTrackedMediaFromPlaylists<T>(IEnumerable<IPlaylist<T>> playlists) where T : ProPresenterCue
        => TrackedMediaOf(GetPlaylists(playlists));

    /// <summary>The tracked media of the items of the smart playlists of the tree.</summary>
    public static ITrackedMedia[] GetTrackedMediaFromSmartPlaylists<T>(IEnumerable<IPlaylist<T>> playlists) where T : ProPresenterCue
        => TrackedMediaOf(GetPlaylists(playlists).Where(p => p.Type == PlaylistType.Smart));

    private static ITrackedMedia[] TrackedMediaOf<T>(IEnumerable<IPlaylist<T>> playlists) where T : ProPresenterCue
        => playlists.OfType<Playlist<T>>().SelectMany(p => p).OfType<IMediaCue>()
            .Select(c => c.MediaAction?.Media).OfType<ITrackedMedia>().ToArray();

    /// <summary>The presentations of the items of every playlist of the tree, in tree order.</summary>
    public static IEnumerable<global::ProPresenter.DO.Presentation.IPresentation> FindPresentations<T>(IEnumerable<IPlaylist<T>> playlists) where T : ProPresenterCue
        => GetPlaylists(playlists).OfType<Playlist<T>>().SelectMany(p => p).OfType<IDocumentCue>()
            .Select(c => c.DocumentAction?.Presentation).OfType<global::ProPresenter.DO.Presentation.IPresentation>();

    /// <summary>Takes the dragged playlists out of the collection; undo puts each back at its index.</summary>
    public static void DraggedFrom<T>(IList<IPlaylist<T>> collection, IReadOnlyList<IPlaylist<T>> items, UndoStack undoStack,
        Action<IPlaylist<T>> remove, Action<IPlaylist<T>> redoRemove, Action<int, IPlaylist<T>> undoInsert) where T : ProPresenterCue
    {
        var removed = items.Select(item => (Item: item, Index: collection.IndexOf(item))).Where(p => p.Index >= 0).OrderBy(p => p.Index).ToArray();
        foreach (var (item, _) in removed)
            remove(item);
        undoStack?.Commit(UndoActionTypes.MovePlaylist.ToAction(),
            () => removed.ForEach(p => undoInsert(p.Index, p.Item)),
            () => removed.ForEach(p => redoRemove(p.Item)));
    }

    /// <summary>Inserts the dropped playlists at the index under the parent (null for the top level).</summary>
    public static void DroppedInto<T>(IList<IPlaylist<T>> collection, int index, IEnumerable<IPlaylist<T>> items, UndoStack undoStack,
        IPlaylist<T> parent, Action<IPlaylist<T>> undoRemove, Action dataModified) where T : ProPresenterCue
    {
        var dropped = items.ToArray();
        var at = Math.Clamp(index < 0 ? collection.Count : index, 0, collection.Count);
        void Insert()
        {
            for (var i = 0; i < dropped.Length; i++)
            {
                dropped[i].PlaylistParent = parent;
                collection.Insert(Math.Min(at + i, collection.Count), dropped[i]);
            }
            dataModified?.Invoke();
        }
        Insert();
        undoStack?.Commit(UndoActionTypes.MovePlaylist.ToAction(), () => { dropped.ForEach(undoRemove); dataModified?.Invoke(); }, Insert);
    }

    /// <summary>Moves the playlists to the index (counted before the move), in one undoable step.</summary>
    public static void MoveTo<T>(IList<IPlaylist<T>> collection, int index, IEnumerable<IPlaylist<T>> items, UndoStack undoStack, Action dataModified)
        where T : ProPresenterCue
    {
        using (undoStack?.Transaction(UndoActionTypes.MovePlaylist.ToAction(), null, dataModified, true))
        {
            collection.MoveTo(items, index, undoStack);
        }
        dataModified?.Invoke();
    }

    /// <summary>Adds a copy of each playlist right after it, in one undoable step.</summary>
    public static void Duplicate<T>(PlaylistCollectionBase<T> collection, IEnumerable<IPlaylist<T>> playlists) where T : ProPresenterCue
        => DuplicateWithResult(collection, playlists);

    /// <summary>As <see cref="Duplicate{T}"/>, returning the copies in the order of the playlists given.</summary>
    public static IReadOnlyList<IPlaylist<T>> DuplicateWithResult<T>(PlaylistCollectionBase<T> collection, IEnumerable<IPlaylist<T>> playlists) where T : ProPresenterCue
    {
        var copies = new List<IPlaylist<T>>();
        using (collection.UndoStack?.Transaction(UndoActionTypes.DuplicatePlaylists.ToAction(), null, null, true))
        {
            foreach (var playlist in playlists.ToArray())
            {
                var copy = playlist.Clone();
                if (playlist.PlaylistParent is GroupPlaylist<T> group)
                    group.AddChild(group.IndexOf(playlist) + 1, copy);
                else
                    collection.AddPlaylist(copy, null, collection.IndexOf(playlist) + 1);
                copies.Add(copy);
            }
        }
        return copies;
    }

    /// <summary>
    /// Whether a document action's property is one its playlist item stores (document, path,
    /// arrangement, destination, key).
    /// </summary>
    public static bool IsPlaylistRelevantProperty(string? propertyName) => propertyName is
        nameof(Actions.DocumentAction.Presentation) or nameof(Actions.DocumentAction.DocumentPath)
        or nameof(Actions.DocumentAction.ActiveArrangement) or nameof(Actions.DocumentAction.ActiveArrangementName)
        or nameof(Actions.DocumentAction.Destination) or nameof(Actions.DocumentAction.TargetKey);

    /// <summary>A media cue for a saved media item, to be filled from the item; null for other items.</summary>
    public static MediaCue ToMediaCue(this PlaylistItem item) => item?.Cue is null ? null : new MediaCue(null, true);

    /// <summary>
    /// A library playlist for a stored node, by its kind: a folder for a group, a PCO playlist for a
    /// playlist linked to a plan, else a playlist of items. It shares the given services and undo stack.
    /// </summary>
    public static IPlaylist<ProPresenterCue> ConstructPlaylist(IMergedPlaylistNode node, IProPresenterResourceService resourceService,
        IImportProcessFactory importProcessFactory, ILogger logger, IProPresenterCueFactory cueFactory, IMediaFactory mediaFactory, UndoStack undoStack)
    {
        if (node.Kind.Value is IPlaylistNode.Types.IKind.IGroup)
            return new GeneralGroupPlaylist(resourceService, importProcessFactory, logger, cueFactory, mediaFactory, undoStack);
        if (node.Kind.Value is IPlaylistNode.Types.IKind.IPlaylist { Value.LinkData.Value: IPlaylistNode.Types.IPlaylist.Types.ILinkData.IPcoPlan })
            return new PCOPlaylist(resourceService, importProcessFactory, logger, new PCOPlan(), undoStack, cueFactory, mediaFactory);
        return new GeneralPlaylist(logger, cueFactory, undoStack);
    }

    /// <summary>
    /// The node's playlist children, made and attached when it has none yet or only the placeholder
    /// ones of a node with no kind (attaching gives a folder's node the group kind); the root, which
    /// Core makes with no kind, keeps its own.
    /// </summary>
    public static IMergedPlaylistNodeChildren.IPlaylists GroupChildren(this IMergedPlaylistNode node, Action<IMergedPlaylistNodeChildren> attach)
    {
        if (node.Children.Value is IMergedPlaylistNodeChildren.IPlaylists existing && (node.Kind.Value is not null || node == node.Tree.Root))
            return existing;
        var created = node.Tree.CreateGroupChildren(node);
        attach(created);
        return created;
    }

    /// <summary>Fires when the nodes change or any node changes its kind.</summary>
    public static IObservable<Unit> WhenCollectionOrKindChanges(this IMergedTreeCollection items) =>
        items.WhenCollectionChanges.StartWith(items.Items)
            .Select(nodes => nodes.Select(node => node.Kind.WhenValueChanges.Select(_ => Unit.Default)).Merge().StartWith(Unit.Default))
            .Switch();

    /// <summary>Applies a change of a playlist's cues to its node's items.</summary>
    public static void PushChangeToTree<T>(this Playlist<T> playlist, NotifyCollectionChangedEventArgs change, IMergedTreeCollection items,
        Action<T, IMergedPlaylistNode> bind) where T : ProPresenterCue =>
        Push(playlist.ToList(), cue => cue.ID, change, items, bind);

    /// <summary>Applies a change of a folder's playlists to its node's children.</summary>
    public static void PushChildChangeToTree<T>(this GroupPlaylist<T> group, NotifyCollectionChangedEventArgs change, IMergedTreeCollection items,
        Action<IPlaylist<T>, IMergedPlaylistNode> bind) where T : ProPresenterCue =>
        Push(group.Children.ToList(), playlist => playlist.ID, change, items, bind);

    /// <summary>Applies a change of a collection's playlists, given in their order, to its node's children.</summary>
    public static void PushChildChangeToTree<T>(IReadOnlyList<IPlaylist<T>> playlists, NotifyCollectionChangedEventArgs change, IMergedTreeCollection items,
        Action<IPlaylist<T>, IMergedPlaylistNode> bind) where T : ProPresenterCue =>
        Push(playlists, playlist => playlist.ID, change, items, bind);

    /// <summary>
    /// Takes the nodes of items dragged out of the playlist out of its node at once, so the nodes
    /// can be placed where the items are dropped.
    /// </summary>
    public static IDisposable DetachOnDragOut(IObservable<IReadOnlyList<Guid>> whenDraggedOut, IMergedTreeCollection items, IEnumerable<Guid> ids,
        IUiScheduler scheduler) =>
        whenDraggedOut.ObserveOn(scheduler.Scheduler).Subscribe(dragged =>
        {
            var keys = dragged.Where(id => items.Items.Any(node => node.Uuid.Value == id)).ToList();
            if (keys.Count > 0)
                items.Remove(keys);
        });

    private static void Push<TItem>(IReadOnlyList<TItem> current, Func<TItem, Guid> idOf, NotifyCollectionChangedEventArgs change,
        IMergedTreeCollection items, Action<TItem, IMergedPlaylistNode> bind)
    {
        // The keys before an index, in their order (the last the nearest), tell the tree where to place items.
        IReadOnlyList<Guid> Preceding(int index) => current.Take(Math.Max(0, index)).Select(idOf).ToList();

        switch (change.Action)
        {
            case NotifyCollectionChangedAction.Add when change.NewItems is not null:
            {
                var added = change.NewItems.Cast<TItem>().ToList();
                items.Insert(added.Select(idOf).ToList(), Preceding(change.NewStartingIndex), (i, node) => bind(added[i], node));
                break;
            }
            case NotifyCollectionChangedAction.Remove when change.OldItems is not null:
                items.Remove(change.OldItems.Cast<TItem>().Select(idOf).Where(id => items.Items.Any(node => node.Uuid.Value == id)).ToList());
                break;
            case NotifyCollectionChangedAction.Move when change.NewItems is not null:
                foreach (var item in change.NewItems.Cast<TItem>())
                    items.Move(idOf(item), Preceding(change.NewStartingIndex));
                break;
            default:
                items.SynchronizeFrom(current, (item, node) => idOf(item) == node.Uuid.Value, idOf, bind);
                break;
        }
    }
}
