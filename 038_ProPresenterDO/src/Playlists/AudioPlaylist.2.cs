/*
 * Keeps an audio-only playlist of media cues in two-way sync with a merged playlist tree, and
 * handles sorting, removal, streams and file import. Bind ties the playlist node to this object.
 * Whenever the node's children change, it makes sure an item-children collection exists and binds
 * its items through BindItems. BindItems pushes local collection changes into the tree and turns
 * tree items into new or removed MediaCues. File import is asynchronous: a cue is created only
 * when each media reports its metadata as loaded. The cue is then inserted at a shared running
 * index, optionally sorted by name, and committed to the undo stack.
 */
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Common.Media;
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
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Threading.Tasks;
using static Pro.Common.ObjectBinding.CollectionHelper;

namespace ProPresenter.DO.Playlists
{
    public class AudioPlaylist : Playlist<MediaCue>, IAudioPlaylist
    {
        private readonly IApp _app;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;
        private readonly IAsyncFileImporter _mediaImporter;
        private readonly IMediaFactory _mediaFactory;
        private readonly IFlagService _flagService;
        /// <summary>
        /// Last sort type requested; SortAudioPlaylistItems reads it as the target to re-sort to on
        /// undo.
        /// </summary>
        private AudioSortType _sortType;

        public override IReadOnlyObjectBinder Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IMergedEntityFactory mergedEntityFactory, IActionBinderFactory actionBinderFactory, IMergedPlaylistNode node)
        {
            ObjectBinder<AudioPlaylist, IMergedPlaylistNode> binder = new ObjectBinder<AudioPlaylist, IMergedPlaylistNode>(this, node);
            Bind(binder);
            // Both directions of this binding do the same thing: they rebind the node's current
            // children, so either side changing re-establishes the item binding.
            binder.Bind<Unit, IMergedPlaylistNodeChildren>(null,
                        r => r.Children.WhenValueChanges,
                        (l, r) => BindChildren(scheduler, binder, entityFactory, actionBinderFactory, r, (IMergedPlaylistNodeChildren rChildren) => r.AttachChildren(rChildren)),
                        (r, l) => BindChildren(scheduler, binder, entityFactory, actionBinderFactory, r, (IMergedPlaylistNodeChildren rChildren) => r.AttachChildren(rChildren)));
            return binder;
        }

        private IReadOnlyObjectBinder BindChildren(IUiScheduler scheduler, IReadOnlyObjectBinder baseBinder, IEntityFactory entityFactory,
            IActionBinderFactory actionBinderFactory, IMergedPlaylistNode node, Action<IMergedPlaylistNodeChildren> attach)
        {
            // When the children are missing or of another kind, item children are created and
            // attached through the callback before any binding happens.
            if (!(node.Children.Value is IMergedPlaylistNodeChildren.IItems items))
            {
                items = node.Tree.CreateItemChildren(node);
                attach(items);
            }

            IReadOnlyObjectBinder binder = this.BindItems(scheduler, baseBinder, entityFactory, actionBinderFactory, items.Items);
            // The item binder is tied to this children collection, so replacing the children
            // releases it.
            items.RegisterLinkedDisposable(binder);
            return binder;
        }

        public override IReadOnlyObjectBinder BindItems(IUiScheduler scheduler, IReadOnlyObjectBinder baseBinder, IEntityFactory entityFactory, 
            IActionBinderFactory actionBinderFactory, IMergedTreeCollection items)
        {
            ObjectBinder<AudioPlaylist, IMergedTreeCollection> binder = new ObjectBinder<AudioPlaylist, IMergedTreeCollection>(this, items);

            // Left to right, each collection change is pushed into the tree, and each new cue is
            // bound and initialized from the cue side. Right to left, SynchronizeTo matches tree
            // entries to cues by comparing cue ID with entry Uuid, then inserts, moves or removes
            // cues to match.
            binder.Bind((AudioPlaylist l) => l.WhenCollectionChangeArgs(), (IMergedTreeCollection r) => r.WhenCollectionChanges, (l, change, r) =>
                    PlaylistHelper.PushChangeToTree(l, change, r, (m, e) =>
                    {
                        IReadOnlyObjectBinder<ProPresenterCue, IPlaylistNode> rightLeft = m.Bind(scheduler, entityFactory, actionBinderFactory, e);
                        rightLeft.InitializeRightFromLeft();
                        e.RegisterLinkedDisposable(rightLeft);
                    }), (r, l) => SynchronizeTo(r.Items, l,
                                                (e, m) => m.ID == e.Uuid.Value,
                                                (e, i) =>
                                                {
                                                    // Because we will bind it after inserting it.
                                                    MediaCue audioItem = new MediaCue(maintainIDs: true);
                                                    IReadOnlyObjectBinder<ProPresenterCue, IPlaylistNode> lr = audioItem.Bind(scheduler, entityFactory, actionBinderFactory, e);
                                                    lr.InitializeLeftFromRight();
                                                    e.RegisterLinkedDisposable(lr);
                                                    l.InsertItem(audioItem, null, i, false);
                                                }, l.Collection.Move, i =>
                                                {
                                                    // ElementAtOrDefault yields null for an index past
                                                    // the end, so a stale index removes nothing; removal
                                                    // here is neither reversible nor deletes assets.
                                                    MediaCue audioItem = l.ElementAtOrDefault(i);
                                                    if (audioItem != null)
                                                        l.RemoveAudioItems(new ap<MediaCue>(audioItem), false, false, false);
                                                }
                                               ),
             null, scheduler.Scheduler);

            // If the entities aren't ready to go, we need to detach the object model relationship (without disposing, though) until
            // the drag is dropped.
            IDisposable relocation = PlaylistHelper.DetachOnDragOut(WhenDraggedOut, items, scheduler);
            // The drag-out detachment lives exactly as long as this binder.
            binder.RegisterChildDisposable(() => relocation);

            return binder;
        }

        public AudioPlaylist(IApp app, IAsyncFileImporter mediaImporter, IMediaFactory mediaFactory,
            ITransitionDescriptionCollection transitionDescriptions, IFlagService flagService,
            UndoStack undoStack = null, string name = "") : base(undoStack: undoStack, name: name, maintainIDs: false)
        {
            _app = app;
            _mediaImporter = mediaImporter;
            _mediaFactory = mediaFactory;
            _transitionDescriptions = transitionDescriptions;
            _flagService = flagService;
        }

        /// <summary>
        /// The clone shares this playlist's dependencies, undo stack and name; CopyProperties
        /// carries over the remaining state.
        /// </summary>
        public override IPlaylist<MediaCue> Clone() => CopyProperties(new AudioPlaylist(_app, _mediaImporter, _mediaFactory, _transitionDescriptions, _flagService, UndoStack, Name));

        public void SortAudioPlaylistItems(AudioSortType sortType, bool isReversible = false)
        {
            var oldSortType = _sortType;
            _sortType = sortType;
            // The new sort type is stored before re-sorting, so the undo closure captures the
            // previous one.
            Resort(sortType);

            if (isReversible)
            {
                // Undo re-sorts by the previous sort type rather than restoring the exact earlier
                // order; redo sorts again by the new type.
                UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.SortAudioItems), () => Resort(oldSortType), () => Resort(sortType));
            }

            OnDataModified();
        }

        private void Resort(AudioSortType sortType)
        {
            IEnumerable<MediaCue> orderedAudioItems = null;
            // Snapshot first, because OrderBy is lazy and would otherwise enumerate the collection
            // while ReplacePlaylistWith is changing it.
            var items = Collection.ToArray();

            switch (sortType)
            {
                case AudioSortType.Artist:
                    // OrderBy is stable, so cues with equal keys keep their current relative
                    // order.
                    orderedAudioItems = items.OrderBy(a => a.MediaAction?.AudioMedia?.Metadata.Artist);
                    break;
                case AudioSortType.Duration:
                    orderedAudioItems = items.OrderBy(a => a.MediaAction?.MediaDuration);
                    break;
                case AudioSortType.Name:
                    var alphanumComparator = new NaturalStringComparer();
                    orderedAudioItems = items.OrderBy(a => a.Name, comparer: alphanumComparator);
                    break;
                default:
                    // Any other sort type throws before the playlist is touched.
                    throw new NotImplementedException($"{sortType} is not yet implemented");
            }

            ReplacePlaylistWith(orderedAudioItems);
        }

        public void RemoveAudioItems(IEnumerable<MediaCue> items, bool isReversible, bool deleteAssets, bool userInitiated = true)
        {
            // When reversible, all steps inside share one undo transaction; otherwise a do-nothing
            // disposable stands in.
            using (isReversible ? UndoStack?.Transaction(UndoActionTypes.RemovePlaylistItems.ToAction()) : default(DummyDisposable))
            {
                // Only media that are ITrackedMedia leave the media service; cues with no action
                // or other media are still removed from the playlist below.
                var itemsToRemove = items.Select(x => x.MediaAction?.Media).OfType<ITrackedMedia>().ToArray();

                if (isReversible && deleteAssets)
                {
                    Log.Warning("[{0}] Deleting the assets of {1} audio item(s) as part of an undoable removal - undo will not restore the deleted files.", nameof(AudioPlaylist), itemsToRemove.Length);
                }

                itemsToRemove.ForEach(x => x.RemoveFromMediaService(deleteAssets, userInitiated));

                RemoveItems(items, isReversible);

                if (isReversible)
                {
                    // Undo puts the media back into the service. Redo removes it again without
                    // deleting assets, so files deleted on the first pass are never targeted
                    // twice.
                    UndoStack?.Commit(
                        undo: () => itemsToRemove.ForEach(x => x.AddToMediaServiceAndApplyTransform()),
                        redo: () => itemsToRemove.ForEach(x => x.RemoveFromMediaService(false, true))
                );
                }
            }
        }

        public Task AddAudioFile(string filename, bool userInitiated) => AddAudioFiles(new []{filename}, userInitiated);

        /// <summary>
        /// Appending always inserts at the current end with name sorting turned on.
        /// </summary>
        public Task AddAudioFiles(string[] filenames, bool userInitiated ) => InsertAudioFiles(filenames, userInitiated, Collection.Count, true);

        public MediaCue AddAudioStream(HlsStreamWindowResult stream)
        {
            var audioMedia = _mediaFactory.CreateAudioMedia();
            // The stream's settings are applied to a fresh audio media before the cue wraps it.
            stream.ApplyTo(audioMedia);

            var audioCue = new MediaCue(_app, audioMedia, _transitionDescriptions, maintainIDs: true) { Name = stream.Name };
            audioCue.ApplyImportSettings();

            Collection.Add(audioCue);
            // Subscribing after the add lets later edits to the cue reach CueChanged.
            audioCue.DataModified += CueChanged;

            // Undo and redo only toggle the cue's membership; no media-service calls are made for
            // streams.
            UndoStack?.Commit(
                new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.AddAudioFiles),
                () => Collection.Remove(audioCue),
                () => Collection.Add(audioCue)
            );

            OnDataModified();

            return audioCue;
        }

        /// <summary>
        /// Shared by every file of one InsertAudioFiles call; Index advances after each insert so
        /// files land in load order. For example, starting at 2 with three files, the cues go to 2,
        /// 3 and 4.
        /// </summary>
        private sealed class PendingInsert
        {
            public PendingInsert(int index, bool shouldSort)
            {
                Index = index;
                ShouldSort = shouldSort;
            }

            public int Index { get; set; }

            public bool ShouldSort { get; }
        }

        public async Task InsertAudioFiles(string[] fileNames, bool userInitiated, int index = -1, bool shouldSort = false)
        {
            if (!fileNames.Any())
            {
                return;
            }

            // A negative index means append, and appending always forces a name sort.
            var pending = new PendingInsert(index, shouldSort || index < 0);

            foreach (var filename in fileNames)
            {
                // Files are imported one at a time. A null media means the importer produced none,
                // so a fresh audio media is created and pointed at the imported path below.
                var (_, importedFilePath, media) = await _mediaImporter.ImportMediaFileAsync(filename, request => request.ImportAsAudio = true);

                var audioMedia = media ?? _mediaFactory.CreateAudioMedia();

                // This local function captures pending and itself, so the callback can unsubscribe
                // exactly this handler.
                void Handler(FileMediaBase media)
                {
                    AudioMedia_MetadataLoadSuccessful(media, pending, Handler);
                }

                audioMedia.MetadataLoadSuccessful += Handler;
                // If metadata was already loaded, the event may not fire again, so the handler
                // runs directly.
                if (audioMedia.MetadataLoaded)
                    Handler(audioMedia);

                if (media is null)
                    audioMedia.UpdateSource(userInitiated, importedFilePath);
            }
        }

        private void AudioMedia_MetadataLoadSuccessful(FileMediaBase media, PendingInsert pending, Action<FileMediaBase> handler)
        {
            // Invalid media leaves the handler subscribed and inserts nothing, so a later
            // successful load can still add the cue.
            if (!media.IsValid)
            {
                return;
            }
            media.MetadataLoadSuccessful -= handler;

            var audioMedia = (AudioMedia)media;
            var audioCue = new MediaCue(_app, audioMedia, _transitionDescriptions, maintainIDs: true) { Name = audioMedia.SourceFile.Filename };

            audioCue.ApplyImportSettings();

            // Out-of-range indexes clamp to the end. For example, with -1 and 5 cues, the cue goes
            // to 5, and the next file goes to 6.
            if (pending.Index < 0 || pending.Index > Collection.Count)
                pending.Index = Collection.Count;
            Collection.Insert(pending.Index++, audioCue);

            // Sorting after each insert reorders everything, which can move the cue away from its
            // insert index. This sort is not reversible, so only the add below enters the undo
            // stack.
            if (pending.ShouldSort)
                SortAudioPlaylistItems(AudioSortType.Name);

            audioCue.DataModified += CueChanged;

            // Undo takes the media out of the service without deleting files and drops the cue.
            // Redo re-adds the media and appends the cue at the end.
            UndoStack?.Commit(
                new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.AddAudioFiles),
                () =>
                {
                    audioMedia.RemoveFromMediaService(false, true);
                    Collection.Remove(audioCue);
                },
                () =>
                {
                    audioMedia.AddToMediaServiceAndApplyTransform();
                    Collection.Add(audioCue);
                }
            );

            OnDataModified();
        }

        public override void ProtoDeserialize(Playlist data, ApplicationData applicationData, bool removeExisting = true)
        {
            base.ProtoDeserialize(data, applicationData, removeExisting);
            // After the base data is restored, the serialized items are rebuilt into Collection
            // with CueChanged wired to each.
            AudioBinHelper.DeserializePlaylistItems(Collection, data.Items.Items, CueChanged, applicationData);
        }
    }
}
