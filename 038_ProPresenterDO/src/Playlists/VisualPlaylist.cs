/*
 * Keeps a playlist of media cues in step with a merged playlist tree node, builds cues from
 * imported files, and supports sorting, cut and paste with undo, and deserialization. Bind sets up
 * a two-way binder whose children binding calls BindChildren, which reuses or creates the node's
 * item children and hands them to BindItems for the item-by-item collection sync; SmartPlaylist
 * instances also add directory and shell binders to that chain. File imports go through
 * ImportService: MediaOf turns each imported entry into a FileMediaBase, NewMediaCue wraps it in a
 * cue, and AddMediaItems inserts the valid cues and returns the files that produced none. Cut and
 * paste add or remove tracked media in the media service in step with collection changes, and
 * their undo actions repeat those same steps.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.Entity.Properties;

namespace ProPresenter.DO.Playlists
{
    /// <summary>
    /// Meets the cut and paste collection contracts through the CutFrom and PasteInto overrides
    /// below.
    /// </summary>
    public class VisualPlaylist : Playlist<MediaCue>, ICutPasteCollection<MediaCue>, ICutCollection<MediaCue>
    {
        /// <summary>
        /// Binds the base playlist properties first, then adds a binding on the node's Children
        /// value. Both directions call BindChildren with a callback that stores the children on the
        /// node; they differ only in which side initializes the other.
        /// </summary>
        public override IReadOnlyObjectBinder Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IMergedEntityFactory mergedEntityFactory, IActionBinderFactory actionBinderFactory, IMergedPlaylistNode node)
        {
            var binder = new ObjectBinder<VisualPlaylist, IMergedPlaylistNode>(this, node);
            Bind(binder);

            binder.Bind<Unit, IMergedPlaylistNodeChildren>(null,
                r => r.Children.WhenValueChanges,
                (l, r) => BindChildren(scheduler, binder, entityFactory, actionBinderFactory, r, children => r.Children.Set(children)).InitializeRightFromLeft(),
                (r, l) => BindChildren(scheduler,
                        binder,
                        entityFactory,
                        actionBinderFactory,
                        r,
                        children => r.Children.Set(children)
                        ).InitializeLeftFromRight());

            return binder;
        }

        private IReadOnlyObjectBinder BindChildren(IUiScheduler scheduler, IReadOnlyObjectBinder baseBinder, IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory, IMergedPlaylistNode node, Action<IMergedPlaylistNodeChildren> attach)
        {
            // An existing items set is reused; otherwise a new one is created from the tree, and
            // it is attached to the node only in the branch below.
            var itemChildren = node.Children.Value as IMergedPlaylistNodeChildren.IItems;
            var children = itemChildren ?? node.Tree.CreateItemChildren(node);

            // Only a SmartPlaylist yields a directory binder; for a plain visual playlist this is
            // null and every directory step below is skipped.
            var directoryBinder = (this as SmartPlaylist)?.BindSmartDirectory(children.Playlist, entityFactory);

            // A freshly created items set is filled from this playlist's directory before it is
            // attached, so the node never holds an empty, unbound set.
            if (itemChildren == null)
            {
                directoryBinder?.InitializeRightFromLeft();
                attach(children);
            }

            var binder = BindItems(scheduler, baseBinder, entityFactory, actionBinderFactory, children.Items);

            if (directoryBinder != null)
            {
                // For a reused items set the directory is not pushed at once; its initialization
                // is chained to run before the item binder's own initialization, in whichever
                // direction that happens.
                if (itemChildren != null)
                    binder.DoBeforeInitializeRightFromLeft(directoryBinder.InitializeRightFromLeft)
                          .DoBeforeInitializeLeftFromRight(directoryBinder.InitializeLeftFromRight);
                // The directory binder is disposed together with the items binder.
                binder.RegisterChildDisposable(() => directoryBinder);
            }

            // Shell members are bound only for a SmartPlaylist, and their initialization also runs
            // before the item binder's in either direction.
            var shellBinder = (this as SmartPlaylist)?.BindShellMembers(scheduler, entityFactory, actionBinderFactory, node);
            if (shellBinder != null)
            {
                binder.DoBeforeInitializeRightFromLeft(shellBinder.InitializeRightFromLeft)
                      .DoBeforeInitializeLeftFromRight(shellBinder.InitializeLeftFromRight);
                binder.RegisterChildDisposable(() => shellBinder);
            }

            // Links the binder to the children object, so the binding is tied to the life of that
            // items set.
            children.RegisterLinkedDisposable(binder);

            return binder;
        }

        /// <summary>
        /// Builds the two-way collection binding between this playlist and the tree items. Local
        /// collection changes are pushed into the tree, and each new cue is bound to its remote
        /// entity. Remote changes are synchronized into the local list by matching cue ID to entity
        /// Uuid.
        /// </summary>
        public override ObjectBinder<VisualPlaylist, IMergedTreeCollection> BindItems(IUiScheduler scheduler, IReadOnlyObjectBinder baseBinder, IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory, IMergedTreeCollection items)
        {
            var binder = new ObjectBinder<VisualPlaylist, IMergedTreeCollection>(this, items);
            binder.Bind<NotifyCollectionChangedEventArgs, IReadOnlyList<IMergedPlaylistNode>>(l => l.WhenCollectionChangeArgs(),
                r => r.WhenCollectionChanges,
                (l, change, r) =>
                {
                    // Shell smart playlists are skipped in both directions; their members arrive
                    // through BindShellMembers in BindChildren instead.
                    if (l is SmartPlaylist { IsShell: true })
                        return;

                    PlaylistHelper.PushChangeToTree(
                        l,
                        change,
                        r,
                        (m, e)=>
                        {
                            // Each cue pushed into the tree gets its own binder initialized from
                            // the cue, linked to the tree entry.
                            var mediaBinder = m.Bind(scheduler, entityFactory, actionBinderFactory, e.Remote);
                            mediaBinder.InitializeRightFromLeft();
                            e.RegisterLinkedDisposable(mediaBinder);
                        });
                },
                (r, l) =>
                {
                    if (l is SmartPlaylist { IsShell: true })
                        return;

                    // Tree entries with no local match become new cues, matched cues are moved to
                    // the tree's order, and leftover local indices are removed.
                    CollectionHelper.SynchronizeTo(r.Items,
                        l,
                        (e, m) => m.ID == e.Uuid.Value,
                        (e,i)=>
                        {
                            // The cue starts with no action and is filled from the remote entity
                            // by the binder initialized just below. DefersActions is true for
                            // plain visual playlists and false for smart ones.
                            var media = new MediaCue(null, true) { DefersActions = l is not SmartPlaylist };

                            var mediaBinder = media.Bind(scheduler, entityFactory, actionBinderFactory, e.Remote);
                            mediaBinder.InitializeLeftFromRight();
                            e.RegisterLinkedDisposable(mediaBinder);
                            l.InsertItem(media, null, i, false);
                        },
                        l.Collection.Move,
                        i =>
                        {
                            // ElementAtOrDefault returns null for an index past the end, which
                            // turns that removal into a no-op. The removal is not reversible, so
                            // changes that come from the tree stay off the undo stack.
                            var elementAt = l.ElementAtOrDefault(i);
                            if (elementAt != null)
                                l.RemoveCues([elementAt], false);
                        });
                },
                null,
                scheduler.Scheduler);

            // Detaching on drag-out uses the drag-out events and the IDs of the current cues; the
            // returned handle is disposed with the binder.
            var relocation = PlaylistHelper.DetachOnDragOut(WhenDraggedOut, items, this.Select(i => i.ID), scheduler);
            binder.RegisterChildDisposable(() => relocation);

            return binder;
        }

        protected ProPresenter.DO.Settings.IApp App
        {
            get;
        }

        protected ITransitionDescriptionCollection TransitionDescriptions
        {
            get;
        }

        protected IMediaImportService ImportService
        {
            get;
        }

        protected IMediaFactory MediaFactory
        {
            get;
        }

        protected IFlagService FlagService
        {
            get;
        }

        /// <summary>
        /// Starts empty and has no setter, so it stays empty unless a subclass overrides it.
        /// </summary>
        public override IEnumerable<MediaCue> FilteredItems
        {
            get;
        } = Enumerable.Empty<MediaCue>();

        /// <summary>
        /// Stores the services later needed to build media actions, import files and clone the
        /// playlist; the undo stack and name go to the base class.
        /// </summary>
        public VisualPlaylist(ProPresenter.DO.Settings.IApp app, IMediaImportService importService, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions, IFlagService flagService, UndoStack undoStack = null, string name = "")
            : base(undoStack, name, false)
        {
            App = app;
            ImportService = importService;
            MediaFactory = mediaFactory;
            TransitionDescriptions = transitionDescriptions;
            FlagService = flagService;
            
        }
        public override IPlaylist<MediaCue> Clone()
        {
            // The clone shares this playlist's services, undo stack and name, and CopyProperties
            // fills in the rest.
            return CopyProperties(new VisualPlaylist(App, ImportService, MediaFactory, TransitionDescriptions, FlagService, UndoStack, Name));
        }

        /// <summary>
        /// Reorders the cues by one key, ascending or descending. OrderBy is stable, so cues with
        /// equal keys keep their relative order. A cue with no MediaAction yields a null key, which
        /// sorts first when ascending. Example: names B, A, C sorted by Name ascending give A, B,
        /// C.
        /// </summary>
        public void SortItems(VisualSortType sortType, bool ascending = true)
        {
            var tempCollection = Collection.ToList();
            IEnumerable<MediaCue> sortedItems = null;

            IEnumerable<MediaCue> ArrangeAscending<TKey>(IEnumerable<MediaCue> items, Func<MediaCue, TKey> func)
            {
                return ascending ? items.OrderBy(func) 
                             : items.OrderByDescending(func);
            }

            // A sort type not listed leaves sortedItems null, so the method changes nothing and
            // commits no undo.
            switch (sortType)
            {
                case VisualSortType.Name:
                    sortedItems = ArrangeAscending(tempCollection, (a) => a.Name);
                    break;

                // Kind and Format both sort by the source file extension.
                case VisualSortType.Kind:
                case VisualSortType.Format:
                    sortedItems = ArrangeAscending(tempCollection, (a) => a.MediaAction?.FileMedia?.SourceFile.Extension);
                    break;

                case VisualSortType.Path:
                    sortedItems = ArrangeAscending(tempCollection, (a) => a.MediaAction?.FileMedia?.SourceFile.Filename);
                    break;

                case VisualSortType.Type:
                    sortedItems = ArrangeAscending(tempCollection, (a) => a.MediaAction?.Media.MediaType);
                    break;

                case VisualSortType.Duration:
                    sortedItems = ArrangeAscending(tempCollection, (a) => a.MediaAction?.MediaDuration);
                    break;

                case VisualSortType.Length:
                    sortedItems = ArrangeAscending(tempCollection, (a) => a.MediaAction?.FileMedia?.Metadata.Duration);
                    break;
            }

            // The order before sorting is captured here so undo can restore it.
            var collection = Collection.ToArray();

            // Undo is committed and the list replaced only when the sorted order differs from the
            // current one. sortedItems is a deferred query over the tempCollection copy, so redo
            // sorts that same set of cues again instead of whatever the list holds at that time.
            if (sortedItems != null && 
                !Collection.ContentsMatchExactly(sortedItems))
            {
                UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.SortMediaItems), () => {ReplacePlaylistWith(collection);}, () => {ReplacePlaylistWith(sortedItems);});
                ReplacePlaylistWith(sortedItems);
            }
        }

        /// <summary>
        /// Works out the insert position from the target cue. Example with 5 cues and the target at
        /// index 2: insertBefore gives 2, otherwise 3; with no target, or a target not in the list,
        /// the position is 5, the end.
        /// </summary>
        public bool InsertFiles(IEnumerable<RelativePath> filenames, bool manageMedia, bool userInitiated, MediaCue targetCue = null, bool insertBefore = false)
        {
            var found = targetCue != null && Collection.Contains(targetCue);
            var index = found ? Collection.IndexOf(targetCue) : Collection.Count;
            index = insertBefore || !found ? index : index + 1;

            return AddFiles(filenames, manageMedia, index);
        }

        /// <summary>
        /// Adds the file with userInitiated true and all other options at their defaults, which
        /// means append, reversible, and import settings applied.
        /// </summary>
        public override void ImportMedia(RelativePath @file)
        {
            AddFile(@file, true);
        }

        /// <summary>
        /// If the cue cannot be built, nothing is inserted and metadata is not followed. An index
        /// of -1 appends at the end.
        /// </summary>
        public void AddMediaItem(FileMediaBase media, bool userInitiated, int index = -1, bool isReversible = true, bool applyImportSettings = true, ShellMemberSettings memberSettings = null, RelativePath sourceFile = null)
        {
            var mediaCue = NewMediaCue(media, applyImportSettings, memberSettings, sourceFile);
            if (mediaCue is null)
            {
                return;
            }
            InsertItem(mediaCue, index: index == -1 ? Collection.Count : index, isReversible: isReversible);
            FollowMetadata(media);
        }

        /// <summary>
        /// Inserts the cues that were built in one batch, then follows their metadata. The source
        /// files of the media whose cue creation failed are returned.
        /// </summary>
        private IReadOnlyList<RelativePath> AddMediaItems(IReadOnlyList<(FileMediaBase Media, RelativePath)> media, int index, bool isReversible, bool applyImportSettings, ShellMemberSettings memberSettings)
        {
            var actions = media.Select(item => (media: item.Media, cue: NewMediaCue(item.Media, applyImportSettings, memberSettings, item.Item2))).ToArray();
            var valid = actions.Where(item => item.cue is not null).ToArray();

            InsertItems(valid.Select(item => item.cue),
                                 index: index == -1 ? Collection.Count : index,
                                 isReversible: isReversible);

            valid.ForEach(item => FollowMetadata(item.media));

            var filesToCleanup = new List<RelativePath>();
            filesToCleanup.AddRange(actions.Where(item => item.cue == null).Select(item => item.media.SourceFile));
            return filesToCleanup;
        }

        /// <summary>
        /// Any exception while building the action, cue or settings is logged, and null is
        /// returned. The name is set last from the source file name, so neither import settings nor
        /// member settings can leave a different name.
        /// </summary>
        private MediaCue NewMediaCue(FileMediaBase media, bool applyImportSettings, ShellMemberSettings memberSettings, RelativePath sourceFile)
        {
            try
            {
                var action = new MediaAction(media, App, TransitionDescriptions);
                var mediaCue = new MediaCue(action, true);

                if (applyImportSettings)
                {
                    ApplyImportSettings(mediaCue);
                }

                memberSettings?.ApplyTo(mediaCue, sourceFile?.FullPath);

                action.Name = media.SourceFile.Name;
                mediaCue.Name = action.Name;
                return mediaCue;
            }
            catch
            {
                Log.Error("Failed to load media [{0}]", media.Url ?? "(null)");
                return null;
            }
        }

        /// <summary>
        /// Subscribes first, then checks whether metadata is already loaded. In that case it
        /// unsubscribes and calls the matching handler directly, based on IsValid. Both handlers
        /// only detach themselves.
        /// </summary>
        private void FollowMetadata(FileMediaBase media)
        {
            media.MetadataLoadSuccessful += VisualMediaMetadataLoadSuccessful;
            media.MetadataLoadFailed += VisualMetadataLoadFailed;

            if (media.MetadataLoaded)
            {
                media.MetadataLoadSuccessful -= VisualMediaMetadataLoadSuccessful;
                media.MetadataLoadFailed -= VisualMetadataLoadFailed;

                if (!media.IsValid)
                {
                    VisualMetadataLoadFailed(media);
                }
                else
                {
                    VisualMediaMetadataLoadSuccessful(media);
                }
            }
        }

        /// <summary>
        /// Runs the import and builds, from each batch of imported media, the list of files that
        /// produced no cue: those MediaOf could not create, plus those whose cue creation failed.
        /// Cues inserted here are not reversible. ImportDeviceLocal treats the bool returned by
        /// Import as cancellation.
        /// </summary>
        private bool AddFiles(IEnumerable<RelativePath> filenames, bool manageMedia, int index = -1, ProPresenter.DO.Cues.ShellMemberSettings memberSettings = null)
        {
            return ImportService.Import(filenames, manageMedia, imported =>
            {
                var filesToClean = new List<RelativePath>();

                var processedFiles = new List<(FileMediaBase mediaBase, RelativePath)>();
                foreach (var item in imported)
                {
                    var mediaBase = MediaOf(item.Media);
                    if (mediaBase != null)
                    {
                        processedFiles.Add((mediaBase, item.Source));
                    }
                    else
                    {
                        filesToClean.Add(item.Media.File);
                    }
                }

                filesToClean.AddRange(AddMediaItems(processedFiles,
                                         index: index,
                                         isReversible: false,
                                         applyImportSettings: true,
                                         memberSettings));

                return filesToClean;
            }, Type);
		}

        /// <summary>
        /// Uses media the import already created; otherwise it creates media from the file. A
        /// failure is logged and gives null, which sends the file to the cleanup list.
        /// </summary>
        private FileMediaBase MediaOf(ImportedMedia imported)
        {
            try
            {
                return imported.Created ?? MediaFactory.CreateMedia(imported.File);
            }
            catch (Exception e)
            {
                Log.Error("Failed to load media [{0}]: {1}", imported.File, e.Message);
                return null;
            }
        }


        /// <summary>
        /// Device-local cues are imported as files instead of being dropped directly, and only the
        /// remaining cues are returned. A cancelled import aborts the drop by throwing
        /// OperationCanceledException.
        /// </summary>
        protected override IEnumerable<MediaCue> TakeDropped(IEnumerable<MediaCue> items, int index)
        {
            var (dropped, cancelled) = ImportDeviceLocal(items, index);
            return cancelled ? throw new OperationCanceledException("The same-name media prompt was cancelled.") : dropped;
        }

        /// <summary>
        /// Only device-local cues with a valid path are imported, and an index of -1 means the end.
        /// With no such cues, Import is not called and Cancelled is false. Device-local cues are
        /// always excluded from Dropped, because the import inserts its own new cues at the index.
        /// </summary>
        private (MediaCue[] Dropped, bool Cancelled) ImportDeviceLocal(IEnumerable<MediaCue> items, int index)
        {
            var all = items.ToArray();
            var deviceLocal = all.Where(cue => cue.IsDeviceLocal && cue.Path.IsValid).ToArray();
            var imported = deviceLocal.Length > 0 && AddFiles(deviceLocal.Select(cue => cue.Path),
                                                             manageMedia: true,
                                                             index: index == -1 ? Collection.Count : index,
                                                             memberSettings: ShellMemberSettings.From(deviceLocal));
            return (all.Except(deviceLocal).ToArray(), Cancelled: imported);
        }

        /// <summary>
        /// Unlike MediaOf, an exception from CreateMedia here reaches the caller, while a failure
        /// inside NewMediaCue only results in no cue being added.
        /// </summary>
        public void AddFile(RelativePath filename, bool userInitiated, int index = -1, bool isReversible = true, bool applyImportSettings = true, ShellMemberSettings memberSettings = null, RelativePath sourceFile = null)
        {
            var media = MediaFactory.CreateMedia(filename);
            AddMediaItem(media, userInitiated, index, isReversible: isReversible, applyImportSettings: applyImportSettings, memberSettings: memberSettings, sourceFile: sourceFile);
        }

        /// <summary>
        /// Subclasses can override this to apply different import settings to new cues.
        /// </summary>
        protected virtual void ApplyImportSettings(MediaCue mediaCue)
        {
            MediaHelper.ApplyImportSettings(mediaCue);
        }

        public void RemoveCues(IEnumerable<MediaCue> items, bool isReversible)
        {
            // Copies the items into a list, so a lazy sequence is read only once, before removal
            // starts.
            var mediaCues = new List<MediaCue>(items);
            RemoveItems(mediaCues, isReversible);
        }

        private void VisualMetadataLoadFailed(FileMediaBase media)
        {
            media.MetadataLoadFailed -= VisualMetadataLoadFailed;
            media.MetadataLoadSuccessful -= VisualMediaMetadataLoadSuccessful;
        }

        private void VisualMediaMetadataLoadSuccessful(FileMediaBase mediaSource)
        {
            mediaSource.MetadataLoadSuccessful -= VisualMediaMetadataLoadSuccessful;
            mediaSource.MetadataLoadFailed -= VisualMetadataLoadFailed;
        }

        /// <summary>
        /// Groups the removal into one undo transaction, with OnDataModified passed to it.
        /// Duplicates are dropped first. PutBack and TakeOut are what undo and redo use to restore
        /// or remove each cue.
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
        /// Reinserts the cue at its old index and adds its tracked media back to the media service.
        /// </summary>
        private void PutBack(int index, MediaCue item)
        {
            Collection.Insert(index, item);

            (item.MediaAction?.Media as ITrackedMedia)?.AddToMediaServiceAndApplyTransform(true);
        }

        /// <summary>
        /// Removes the tracked media from the media service, without deleting assets, before the
        /// cue leaves the collection.
        /// </summary>
        private void TakeOut(MediaCue item)
        {
            (item.MediaAction?.Media as ITrackedMedia)?.RemoveFromMediaService(deleteAssets: false, userInitiated: true);
            Collection.Remove(item);
        }

        /// <summary>
        /// Device-local cues are imported first. A cancelled import, or nothing left to paste, ends
        /// the call with no undo entry.
        /// </summary>
        public override void PasteInto(IEnumerable<MediaCue> items, int index)
        {
            var (dropped, cancelled) = ImportDeviceLocal(items, index);
            items = dropped;

            if (cancelled || !items.Any())
            {
                return;
            }

            var pasted = items.Distinct().ToArray();
            // Only tracked media with a source file are added to the media service.
            var itemsToAdd = pasted.Where(x => x.MediaAction?.FileMedia?.SourceFile != null).Select(x => x.MediaAction.Media).OfType<ITrackedMedia>().ToArray();
            itemsToAdd.ForEach(x => x.AddToMediaServiceAndApplyTransform(true));

            // Cues already in the playlist are skipped. The index is clamped, so with 4 cues an
            // index of 10 becomes 4 and -1 becomes 0, which places non-imported cues at the start.
            var held = Collection.ToHashSet();
            var targetCollection = Collection;
            var targetIndex = Math.Clamp(index, 0, Collection.Count);

            var addList = new List<MediaCue>();
            addList.AddRange(pasted.Where(item => !held.Contains(item)));
            targetCollection.InsertRange(targetIndex , addList);
            
            // Undo removes the media from the service and the inserted cues. Redo repeats the
            // insert against the collection as it is then, skipping cues it already holds.
            UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.PasteMediaItems),
                () =>
                {
                    itemsToAdd.ForEach(x => x.RemoveFromMediaService(deleteAssets: false, userInitiated: true));
                    Collection.RemoveRange(addList);
                }, () =>
                {
                    itemsToAdd.ForEach(x => x.AddToMediaServiceAndApplyTransform(true));
                    var held = Collection.ToHashSet();
                    var targetCollection = Collection;
                    var targetIndex = Math.Clamp(index, 0, Collection.Count);
                    
                    var addList = new List<MediaCue>();
                    addList.AddRange(pasted.Where(item => !held.Contains(item)));
                    targetCollection.InsertRange(targetIndex , addList);
                },
                null,
                OnDataModified);
            OnDataModified();
        }

        /// <summary>
        /// Base playlist data is restored before the items.
        /// </summary>
        public void OnDeserializeVisualPlaylist(Pro.SerializationInterop.RVProtoData.Playlist data, ApplicationData applicationData)
        {
            ProtoDeserialize(data, applicationData, true);
            OnDeserializeVisualPlaylistItems(data, applicationData);
        }

        /// <summary>
        /// Subclasses can override how serialized items are loaded into the collection; CueChanged
        /// is passed along for each cue.
        /// </summary>
        protected virtual void OnDeserializeVisualPlaylistItems(Pro.SerializationInterop.RVProtoData.Playlist data, ApplicationData applicationData)
        {
            MediaBinHelper.DeserializePlaylistItems(Collection, data.Items.Items, CueChanged, applicationData);
        }
    }
}
