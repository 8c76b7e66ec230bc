/*
 * Holds a playlist of media cues and keeps it in step with a merged playlist tree node through
 * object binders. Changes flow both ways: cues added here are pushed into the tree, and tree items
 * are matched back to cues by ID. Files reach the list through the import service and AddFiles,
 * then AddMediaItem and InsertItem. Sorting, cut and paste record undo steps. Cut and paste also
 * register or unregister tracked media with the media service alongside the collection change.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Reactive;
using Pro.Common.Collections.Concurrent;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Common.ObjectBinding;
using Pro.Common.ObjectBinding.Components;
using Pro.Common.Time;
using Pro.Common.Utility;
using ProPresenter.DO.Actions;
using Pro.DO.Application;
using Pro.DO.Application.Attributes;
using ProPresenter.DO.Cues;
using Pro.DO.Cues.Contents;
using Pro.DO.Import.Cache;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;
using Pro.DO.Storage;
using Pro.DO.Structure.Generic;
using Pro.DO.Transitions;
using Pro.Entity;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using Pro.ssAPI.Properties;
using Pro.Common.Bindings;
using Pro.Common.Collections;
using ProPresenter.DO.Import;
using Pro.DO.Serialization;
using Pro.DO.Triggering;
using RestSharp.Extensions;

namespace ProPresenter.DO.Playlists;
/// <summary>
/// Visual playlist containing media files.
/// </summary>
public partial class VisualPlaylist : Playlist<MediaCue>, ICutPasteCollection<MediaCue>
{
    /// <summary>
    /// Builds the binder between this playlist and the tree node. The base Bind(binder) call
    /// registers its bindings first, and then changes to the node's Children value are bound
    /// through ChildrenChangeSetter and ChildrenChangeGetter.
    /// </summary>
    public override IReadOnlyObjectBinder Bind
    (
        IUiScheduler scheduler,
        IEntityFactory entityFactory,
        IMergedEntityFactory mergedEntityFactory,
        IActionBinderFactory actionBinderFactory,
        IMergedPlaylistNode node
    )
    {
        ObjectBinder<VisualPlaylist, IMergedPlaylistNode> binder = new(this, node);
        Bind(binder);

        binder.Bind(attach: null, r => r.Children.WhenValueChanges, ChildrenChangeSetter, ChildrenChangeGetter);
        return binder;
    }

    /// <summary>
    /// Makes sure the node has item children and binds them. A Children value that is null or of
    /// another kind is replaced by new item children, which are handed to attach so the caller can
    /// set them on the node.
    /// </summary>
    private IReadOnlyObjectBinder BindChildren
    (
        IUiScheduler scheduler,
        IReadOnlyObjectBinder baseBinder,
        IEntityFactory entityFactory,
        IActionBinderFactory actionBinderFactory,
        IMergedPlaylistNode node,
        Action<IMergedPlaylistNodeChildren> attach
    )
    {
        // The "as" cast yields null both when there are no children and when the children are not
        // an item list.
        IMergedPlaylistNodeChildren.IItems items = node.Children.Value as IMergedPlaylistNodeChildren.IItems;
        if (items is null)
        {
            items = node.Tree.CreateItemChildren(node);
            attach(items);
        }

        ObjectBinder<VisualPlaylist, IMergedTreeCollection> itemBinder = BindItems(scheduler, baseBinder, entityFactory, actionBinderFactory, items.Items);

        // For a smart playlist, the directory binder initializes before the item binder in both
        // directions, and it is disposed together with the item binder.
        if (this is SmartPlaylist smart)
        {
            IReadOnlyObjectBinder directoryBinder = smart.BindSmartDirectory(items.Playlist, entityFactory);
            itemBinder.
                DoBeforeInitializeRightFromLeft(directoryBinder.InitializeRightFromLeft).
                DoBeforeInitializeLeftFromRight(directoryBinder.InitializeLeftFromRight).
                RegisterChildDisposable(() => directoryBinder);
        }

        // Ties the item binder's lifetime to the items collection it watches.
        items.RegisterLinkedDisposable(itemBinder);
        return itemBinder;
    }

    /// <summary>
    /// Binds this playlist's collection-change events (left) to the tree collection's changes
    /// (right), observed on the UI scheduler. The local setter and getter below carry each
    /// direction.
    /// </summary>
    public override ObjectBinder<VisualPlaylist, IMergedTreeCollection> BindItems
    (
        IUiScheduler scheduler,
        IReadOnlyObjectBinder baseBinder,
        IEntityFactory entityFactory,
        IActionBinderFactory actionBinderFactory,
        IMergedTreeCollection items
    )
    {
        ObjectBinder<VisualPlaylist, IMergedTreeCollection> itemBinder = new(this, items);
        itemBinder.Bind
        (
            attach: l => l.WhenCollectionChangeArgs(),
            r => r.WhenCollectionChanges,
            ItemsChangeSetter,
            ItemsChangeGetter,
            null,
            scheduler.Scheduler
        );

        // Relocation.
        IDisposable relocation = WhenDraggedOut.DetachOnDragOut(items, scheduler);
        // The drag-out subscription is disposed along with the item binder.
        itemBinder.RegisterChildDisposable(() => relocation);

        return itemBinder;

        // Left-to-right direction. A shell smart playlist pushes nothing. Each cue pushed into the
        // tree gets its own binder, which is initialized from the cue and then disposed together
        // with its tree node.
        void ItemsChangeSetter(VisualPlaylist l, NotifyCollectionChangedEventArgs change, IMergedTreeCollection r)
        {
            if (l is SmartPlaylist { IsShell: true })
                return;

            PlaylistHelper.PushChangeToTree<MediaCue>(l, change, r, (MediaCue m, IMergedPlaylistNode e) =>
            {
                var cueBinder = m.Bind(scheduler, entityFactory, actionBinderFactory, e);
                cueBinder.InitializeRightFromLeft();
                e.RegisterLinkedDisposable(cueBinder);
            });
        }

        // Right-to-left direction: reshapes the cue list to match the tree items. A node and a cue
        // match when the cue ID equals the node Uuid. Unmatched nodes become new cues, moved items
        // go through Collection.Move, and leftover indices are removed. Inserts and removals are
        // not reversible, so syncing from the tree adds nothing to the undo stack.
        void ItemsChangeGetter(IMergedTreeCollection r, VisualPlaylist l)
        {
            if (l is SmartPlaylist { IsShell: true })
                return;

            CollectionHelper.SynchronizeTo<IMergedPlaylistNode, MediaCue>
            (
                r.Items,
                l,
                (e, m) => m.ID == e.Uuid.Value,
                (e, i) =>
                {
                    // The cue starts with a default action, and its binder then initializes it
                    // from the node.
                    MediaCue cue = new(default(MediaAction), true);
                    var cueBinder = cue.Bind(scheduler, entityFactory, actionBinderFactory, e);
                    cueBinder.InitializeLeftFromRight();
                    e.RegisterLinkedDisposable(cueBinder);
                    l.InsertItem(cue, index: i, reversible: false);
                },
                l.Collection.Move,
                i =>
                {
                    // ElementAtOrDefault returns null for an index past the end, so that index is
                    // skipped and not removed.
                    MediaCue cue = l.ElementAtOrDefault(i);
                    if (cue is not null)
                        l.RemoveCues([cue], false);
                }
            );
        }
    }

    protected IApp App { get; }
    protected ITransitionDescriptionCollection TransitionDescriptions { get; }
    protected IMediaImportService ImportService { get; }
    protected IMediaFactory MediaFactory { get; }
    protected IFlagService FlagService { get; }

    /// <summary>
    /// The filtered view is always empty; it is set once and has no setter.
    /// </summary>
    public override IEnumerable<MediaCue> FilteredItems { get; } = Enumerable.Empty<MediaCue>();

    /// <summary>
    /// Passes sortItems: false to the base, so items keep their insertion order unless SortItems is
    /// called.
    /// </summary>
    public VisualPlaylist
    (
        IApp app,
        IMediaImportService importService,
        IMediaFactory mediaFactory,
        ITransitionDescriptionCollection transitionDescriptions,
        IFlagService flagService,
        UndoStack undoStack = null,
        string name = ""
    )
        : base(undoStack, name, sortItems: false)
    {
        App = app;
        ImportService = importService;
        MediaFactory = mediaFactory;
        TransitionDescriptions = transitionDescriptions;
        FlagService = flagService;
    }

    /// <summary>
    /// The clone shares the same services, undo stack and name; CopyProperties fills in the rest.
    /// </summary>
    public override IPlaylist<MediaCue> Clone()
    {
        VisualPlaylist vPlaylist = new(App, ImportService, MediaFactory, TransitionDescriptions, FlagService, UndoStack, Name);

        return CopyProperties(vPlaylist);
    }

    /// <summary>
    /// Sorts a snapshot of the cues by the chosen key. Kind and Format both sort by file extension.
    /// A missing action or file gives a null key, which the default comparer orders first when
    /// ascending. A sort type with no case leaves sortedItems null, and then nothing happens.
    /// </summary>
    public void SortItems(VisualSortType sortType, bool ascending = true)
    {
        List<MediaCue> items = Collection.ToList();
        IEnumerable<MediaCue> sortedItems = null;

        switch (sortType)
        {
            case VisualSortType.Name:
                sortedItems = ascending ? items.OrderBy(a => a.Name) : items.OrderByDescending(a => a.Name);
                break;		
			case VisualSortType.Kind:
			case VisualSortType.Format:
                sortedItems = ascending ? items.OrderBy(a => a.MediaAction?.FileMedia?.SourceFile.Extension) : items.OrderByDescending(a => a.MediaAction?.FileMedia?.SourceFile.Extension);
                break;
            case VisualSortType.Path:
                sortedItems = ascending ? items.OrderBy(a => a.MediaAction?.FileMedia?.SourceFile.Filename) : items.OrderByDescending(a => a.MediaAction?.FileMedia?.SourceFile.Filename);
                break;
            case VisualSortType.Type:
                sortedItems = ascending ? items.OrderBy(a => a.MediaAction?.Media.MediaType) : items.OrderByDescending(a => a.MediaAction?.Media.MediaType);
                break;
            case VisualSortType.Duration:
                sortedItems = ascending ? items.OrderBy(a => a.MediaAction?.MediaDuration) : items.OrderByDescending(a => a.MediaAction?.MediaDuration);
                break;
            case VisualSortType.Length:
                sortedItems = ascending ? items.OrderBy(a => a.MediaAction?.FileMedia?.Metadata.Duration) : items.OrderByDescending(a => a.MediaAction?.FileMedia?.Metadata.Duration);
                break;
        }

        // The order before the sort, kept for the undo action.
        MediaCue[] originalOrder = Collection.ToArray();

        // When the list is already in sorted order, no undo step is committed and the list is not
        // replaced.
        if (sortedItems is not null && !Collection.ContentsMatchExactly(sortedItems))
        {
            // Undo restores originalOrder and redo reapplies sortedItems. sortedItems is a lazy
            // query over the snapshot list taken above, so redo re-sorts that snapshot and not the
            // current collection.
            UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.SortMediaItems),
                () => { ReplacePlaylistWith(originalOrder); },
                () => { ReplacePlaylistWith(sortedItems); });

            ReplacePlaylistWith(sortedItems);
        }
    }

    public void InsertFiles(IEnumerable<RelativePath> filenames, bool manageMedia, bool userInitiated, MediaCue targetCue = null, bool insertBefore = false, bool isReversible = true)
    {
        // A target that is missing or null means append at the end. When inserting after, the
        // index is one past the target; for example, a target at 2 gives index 3. When no target
        // is given, the index is Count.
        bool found = targetCue is not null && Collection.Contains(targetCue);
        int index = found ? Collection.IndexOf(targetCue) : Collection.Count;
        index = (insertBefore || !found) ? index : index + 1;
        // AddFiles increments this index for each imported file, so several files land next to
        // each other in their given order.
        AddFiles(filenames, manageMedia, userInitiated, index, isReversible);
    }

    /// <summary>
    /// Importing a single file counts as user initiated.
    /// </summary>
    public override void ImportMedia(RelativePath file) => AddFile(file, true);

    /// <summary>
    /// Wraps the media in a MediaAction and a cue and inserts it. An index of -1 appends at the
    /// end. The name comes from the source file and is set after import settings are applied, so
    /// the cue ends up with the file name.
    /// </summary>
    public void AddMediaItem(FileMediaBase media, bool userInitiated, int index = -1, bool isReversible = true, bool applyImportSettings = true)
    {
        try
        {
            MediaAction mediaAction = new(media, App, TransitionDescriptions);
            MediaCue newItem = new(mediaAction, true);
            if(applyImportSettings)
                ApplyImportSettings(newItem);
            mediaAction.Name = media.SourceFile.Name;
            newItem.Name = mediaAction.Name;
            InsertItem(newItem, reversible: isReversible, index: index == -1 ? Collection.Count : index);

            // Each handler detaches both handlers, so at most one of them runs per media.
            media.MetadataLoadSuccessful += VisualMediaMetadataLoadSuccessful;
            media.MetadataLoadFailed += VisualMetadataLoadFailed;

            // When metadata is already loaded, both handlers are detached and the matching one is
            // called directly, picked by IsValid.
            if (media.MetadataLoaded)
            {
                // if this is already true, remove handlers
                media.MetadataLoadSuccessful -= VisualMediaMetadataLoadSuccessful;
                media.MetadataLoadFailed -= VisualMetadataLoadFailed;
                if (media.IsValid)
                {
                    VisualMediaMetadataLoadSuccessful(media);
                }
                else
                {
                    VisualMetadataLoadFailed(media);
                }
            }
        }
        catch (Exception ex)
        {
            // Any exception is logged with the media URL and not rethrown, so one bad file does
            // not stop a batch.
            Log.Error("Failed to load media [{0}]", media.Url ?? "(null)");
        }
    }

    /// <summary>
    /// Imports the files and adds each one through the import callback. Media that was created is
    /// added directly; otherwise the cue is built from the file path. insertIndex is shared across
    /// callbacks and grows after each file when index is not negative. For example, index 2 with
    /// three files gives positions 2, 3 and 4. With -1, each file appends.
    /// </summary>
    private void AddFiles(IEnumerable<RelativePath> filenames, bool manageMedia, bool userInitiated, int index = -1, bool isReversible = true)
    {
        int insertIndex = index;
        ImportService.Import(filenames, manageMedia, (ImportedMedia imported) =>
        {
            FileMediaBase media = imported.Created;
            if (media is not null)
                AddMediaItem(media, userInitiated, insertIndex, isReversible);
            else
                AddFile(imported.File, userInitiated, insertIndex, isReversible);
            if (index >= 0)
                ++insertIndex;
        }, type: Type);
    }

    /// <summary>
    /// Dropped cues go through the device-local import first, and only the remaining cues are
    /// returned to the caller.
    /// </summary>
    protected override IEnumerable<MediaCue> TakeDropped(IEnumerable<MediaCue> items, int index)
    {
        return ImportDeviceLocal(items, index);
    }

    /// <summary>
    /// Device-local cues with a valid path are re-imported as managed files at the drop position
    /// and left out of the result. For example, five cues of which two are device local: two files
    /// are imported and three cues are returned.
    /// </summary>
    private IEnumerable<MediaCue> ImportDeviceLocal(IEnumerable<MediaCue> items, int index)
    {
        MediaCue[] itemArr = items.ToArray();
        MediaCue[] deviceMedia = [.. itemArr.Where(cue => cue.IsDeviceLocal && cue.Path.IsValid)];
        if(deviceMedia.Length > 0)
        {
            AddFiles(deviceMedia.Select(cue => cue.Path), true, true, index == -1 ? Collection.Count : index);
        }
        return [.. itemArr.Except(deviceMedia)];
    }

    public void AddFile(RelativePath filename, bool userInitiated, int index = -1, bool isReversible = true, bool applyImportSettings = true)
    {
        // The media factory creates the media object for the path, and then it is added like any
        // other media item.
        FileMediaBase media = MediaFactory.CreateMedia(filename);
        AddMediaItem(media, userInitiated, index, isReversible, applyImportSettings);
    }

    /// <summary>
    /// Overridable hook; the default applies the shared media import settings.
    /// </summary>
    protected virtual void ApplyImportSettings(MediaCue mediaCue)
    {
        MediaHelper.ApplyImportSettings(mediaCue);
    }

    public void RemoveCues(IEnumerable<MediaCue> items, bool isReversible)
    {
        // Copies the cues into a list first, so the caller's sequence is enumerated only once,
        // before anything is removed.
        List<MediaCue> toRemove = [.. items];
        RemoveItems(toRemove, isReversible: isReversible);
    }

    #region notification callbacks

    /// <summary>
    /// Only detaches both metadata handlers after a failed load.
    /// </summary>
    private void VisualMetadataLoadFailed(FileMediaBase media)
    {
        media.MetadataLoadFailed -= VisualMetadataLoadFailed;
        media.MetadataLoadSuccessful -= VisualMediaMetadataLoadSuccessful;
    }

    /// <summary>
    /// Only detaches both metadata handlers after a successful load.
    /// </summary>
    private void VisualMediaMetadataLoadSuccessful(FileMediaBase mediaSource)
    {
        mediaSource.MetadataLoadSuccessful -= VisualMediaMetadataLoadSuccessful;
        mediaSource.MetadataLoadFailed -= VisualMetadataLoadFailed;
    }
    #endregion

    /// <summary>
    /// Removes the cues inside one undo transaction. Distinct stops a duplicate cue from being
    /// removed twice. TakeOut and PutBack are passed to the removal with the undo stack, so undo
    /// and redo also update the media service.
    /// </summary>
    public override void CutFrom(IEnumerable<MediaCue> items)
    {
        using (UndoStack?.Transaction(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.CutMediaItems), null, OnDataModified))
        {
            Collection.RemoveItems(items.Distinct(), UndoStack, PutBack, TakeOut);
        }
        OnDataModified();
    }
    /// <summary>
    /// Reinserts the cue at its old index and registers its tracked media again.
    /// </summary>
    private void PutBack(int index, MediaCue item)
    {
        Collection.Insert(index, item);
        (item.MediaAction?.Media as ITrackedMedia)?.AddToMediaServiceAndApplyTransform(true);
    }
    /// <summary>
    /// Unregisters the tracked media before the cue leaves the collection.
    /// </summary>
    private void TakeOut(MediaCue item)
    {
        (item.MediaAction?.Media as ITrackedMedia)?.RemoveFromMediaService(false, true);
        Collection.Remove(item);
    }

    /// <summary>
    /// Device-local cues are imported as files first; only the remaining cues are pasted. When none
    /// remain, nothing changes and no undo step is committed.
    /// </summary>
    public override void PasteInto(IEnumerable<MediaCue> items, int index)
    {
        items = ImportDeviceLocal(items, index);
        if (!items.Any())
        {
            return;
        }

        // Only cues with a source file whose media is ITrackedMedia are registered with the media
        // service. The array is fixed here so undo and redo act on the same media.
        ITrackedMedia[] itemsToAdd = items.Where(x => x.MediaAction?.FileMedia?.SourceFile is not null)
                                        .Select(x => x.MediaAction.Media)
                                        .OfType<ITrackedMedia>()
                                        .ToArray();
        itemsToAdd.ForEach(ApplyTransform);
        // The insert is applied first and then committed. Undo unregisters the media and removes
        // the cues; redo registers them and inserts them again at the same index.
        Collection.InsertRange(index, items, reflectRemovalInUndo: true, reflectInsertionInUndo: true);
        UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.PasteMediaItems), 
            () => { itemsToAdd.ForEach(RemoveTransform); Collection.RemoveRange(items); },
            () => { itemsToAdd.ForEach(ApplyTransform); Collection.InsertRange(index, items, reflectRemovalInUndo: true, reflectInsertionInUndo: true); },
            onDataModified: OnDataModified);
        OnDataModified();

        static void ApplyTransform(ITrackedMedia x) => x.AddToMediaServiceAndApplyTransform(true);
        static void RemoveTransform(ITrackedMedia x) => x.RemoveFromMediaService(false, true);
    }


    /// <summary>
    /// Playlist-level data is restored before its items.
    /// </summary>
    public void OnDeserializeVisualPlaylist(Playlist data, ApplicationData applicationData)
    {
        ProtoDeserialize(data, applicationData);
        OnDeserializeVisualPlaylistItems(data, applicationData);
    }

    protected virtual void OnDeserializeVisualPlaylistItems(Playlist data, ApplicationData applicationData)
    {
        // Items are deserialized straight into the collection, with CueChanged passed along as the
        // change callback.
        MediaBinHelper.DeserializePlaylistItems(Collection, data.Items.Items, CueChanged, applicationData);
    }
}
