/*
 * Keeps an audio playlist of media cues and mirrors it into a merged playlist tree through object
 * binders. It sorts cues by artist, duration or name, and it adds cues from imported audio files
 * or HLS streams. Bind handles the base binding first, and then BindChildren makes sure the node
 * has item children that BindItems keeps in sync in both directions. InsertAudioFiles asks the
 * same-name question once under a semaphore and imports files one after another. It creates each
 * cue only when that file's metadata loads, and a shared PendingInsert moves the insert index
 * forward across these callbacks. Additions and removals commit undo steps that also add media to
 * the media service or remove it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Common.Logging;
using Pro.Common.Time;
using Pro.DO.Application;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.Settings;
using Pro.SerializationInterop.RVProtoData;
using Pro.UI.DialogService;
namespace ProPresenter.DO.Playlists
{
    public class AudioPlaylist : Playlist<MediaCue>, IAudioPlaylist
    {
        private readonly IApp _app;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;
        private readonly IAsyncFileImporter _mediaImporter;
        private readonly IMediaFactory _mediaFactory;
        private readonly IFlagService _flagService;
        private readonly IMessageDialogService _messageDialogService;
        /// <summary>
        /// The sort most recently applied through SortAudioPlaylistItems, which its undo action
        /// re-sorts by.
        /// </summary>
        private AudioSortType _sortType;

        /// <summary>
        /// A single slot, so the same-name question from concurrent InsertAudioFiles calls is
        /// resolved one call at a time.
        /// </summary>
        private readonly SemaphoreSlim _sameNameQuestion = new SemaphoreSlim(1, 1);

        public override IReadOnlyObjectBinder Bind(
            IUiScheduler scheduler,
            IEntityFactory entityFactory,
            IMergedEntityFactory mergedEntityFactory,
            IActionBinderFactory actionBinderFactory,
            IMergedPlaylistNode node
        )
        {
            // The base Bind(binder) wires the playlist-level properties; the Children binding
            // below is layered on the same binder so both share one lifetime.
            var binder = new ObjectBinder<AudioPlaylist, IMergedPlaylistNode>(this, node);

            Bind(binder);

            // Both directions go through BindChildren, and the attach callback writes newly
            // created item children back onto the node's Children value.
            binder.Bind<Unit, IMergedPlaylistNodeChildren>(
                null,
                r => r.Children.WhenValueChanges,
                (l, r) => l.BindChildren(scheduler, binder, entityFactory, actionBinderFactory, r, c => r.Children.Set(c))?.InitializeRightFromLeft(),
                (r, l) => l.BindChildren(scheduler, binder, entityFactory, actionBinderFactory, r, c => r.Children.Set(c))?.InitializeLeftFromRight()
            );

            return binder;
        }
        
        private IReadOnlyObjectBinder? BindChildren(
            IUiScheduler scheduler,
            IReadOnlyObjectBinder baseBinder,
            IEntityFactory entityFactory,
            IActionBinderFactory actionBinderFactory,
            IMergedPlaylistNode node,
            Action<IMergedPlaylistNodeChildren> attach
        )
        {
            // If the node's children are missing or of another kind, item children are created and
            // attached first, so BindItems always has an items collection to sync against.
            if (node.Children.Value is not IMergedPlaylistNodeChildren.IItems items)
            {
                items = node.Tree.CreateItemChildren(node);

                attach(items);
            }

            var result = BindItems(
                scheduler,
                baseBinder,
                entityFactory,
                actionBinderFactory,
                items.Items
            );

            // Ties the binder's lifetime to the items object, so replacing or disposing the
            // children also disposes this binding.
            items.RegisterLinkedDisposable(result);

            return result;
        }

        public override IReadOnlyObjectBinder BindItems(
            IUiScheduler scheduler,
            IReadOnlyObjectBinder baseBinder,
            IEntityFactory entityFactory,
            IActionBinderFactory actionBinderFactory,
            IMergedTreeCollection items
        )
        {
            // The binder maps this playlist's cue collection to the tree's item collection.
            var binder = new ObjectBinder<AudioPlaylist, IMergedTreeCollection>(this, items);

            // Playlist to tree: each collection change is pushed into the tree, and each new tree
            // entry gets a cue sub-binder that is initialized from the cue and disposed with the
            // entry.
            binder.Bind(
                (AudioPlaylist l) => l.WhenCollectionChangeArgs(),
                r => r.WhenCollectionChanges,
                (
                    l,
                    change,
                    r
                ) => l.PushChangeToTree(
                    change,
                    r,
                    (m, e) =>
                    {
                        var subBinder = m.Bind(scheduler, entityFactory, actionBinderFactory, e.Remote);

                        subBinder.InitializeRightFromLeft();

                        e.RegisterLinkedDisposable(subBinder);
                    }
                ),
                (r, l) => r.Items.SynchronizeTo(
                    l,
                    (e, m) => m.ID == e.Uuid.Value,
                    (e, i) =>
                    {
                        var cue = new MediaCue();

                        var subBinder = cue.Bind(scheduler, entityFactory, actionBinderFactory, e.Remote);

                        // The new cue is empty, so it takes its state from the remote entry before
                        // it is inserted.
                        subBinder.InitializeLeftFromRight();

                        e.RegisterLinkedDisposable(subBinder);

                        l.InsertItem(cue, null, i, false);
                    },
                    l.Collection.Move,
                    i =>
                    {
                        if (l.ElementAtOrDefault(i) is { } t)
                        {
                            // Tree-driven removals push no undo entry, delete no asset files and
                            // are not flagged as user-initiated.
                            l.RemoveAudioItems([t], false, false, false);
                        }
                    }
                ),
                scheduler: scheduler.Scheduler
            );

            // Detaches the items from the tree when they are dragged out, with the cues identified
            // by their IDs; the returned disposable is released together with the binder.
            var relocation = PlaylistHelper.DetachOnDragOut(
                WhenDraggedOut,
                items,
                this.Select(i => i.ID),
                scheduler: scheduler
            );

            binder.RegisterChildDisposable(() => relocation);

            return binder;
        }
        public AudioPlaylist(
            IApp app, IAsyncFileImporter mediaImporter, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions, IFlagService flagService, UndoStack undoStack = null, string name = "", IMessageDialogService? messageDialogService = null
        ) : base(undoStack, name)
        {
            // Falls back to a default dialog instance when no dialog service is supplied.
            _messageDialogService = messageDialogService ?? new MessageDialogServiceInstance();
            _app = app;
            _mediaImporter = mediaImporter;
            _mediaFactory = mediaFactory;
            _transitionDescriptions = transitionDescriptions;
            _flagService = flagService;
        }
        public override IPlaylist<MediaCue> Clone()
        {
            // The clone shares the same dependencies, undo stack and dialog service;
            // CopyProperties copies the remaining playlist state onto it.
            return CopyProperties(new AudioPlaylist(_app, _mediaImporter, _mediaFactory, _transitionDescriptions, _flagService, UndoStack, Name, _messageDialogService));
        }
        public void SortAudioPlaylistItems(AudioSortType sortType, bool isReversible = false)
        {
            // The previous sort type is kept so undo can re-sort by it; undo re-sorts rather than
            // restoring the exact earlier order.
            var oldSortType = _sortType;

            _sortType = sortType;

            Resort(sortType);

            if (isReversible)
            {
                // The undo entry is committed only after the re-sort has already happened.
                UndoStack?.Commit(UndoActionTypes.SortAudioItems, () => { Resort(oldSortType); }, () => { Resort(sortType); });
            }

            OnDataModified();
        }

        private void Resort(AudioSortType sortType)
        {
            IEnumerable<MediaCue>? sorted = null;
            // The collection is copied to an array before sorting, because ReplacePlaylistWith
            // rewrites the collection that the lazy OrderBy would otherwise read from.
            var playlist = Collection.ToArray();
            switch (sortType)
            {
                case AudioSortType.Artist:
                    // OrderBy is stable, and the default comparer puts null keys first, so cues
                    // without artist metadata come first.
                    sorted = playlist.OrderBy(a => a.MediaAction?.AudioMedia?.Metadata.Artist);
                    break;
                case AudioSortType.Duration:
                    sorted = playlist.OrderBy(a => a.MediaAction?.MediaDuration);
                    break;
                case AudioSortType.Name:
                    NaturalStringComparer naturalComparer = new NaturalStringComparer();
                    sorted = playlist.OrderBy(a => a.Name, naturalComparer);
                    break;
                default:
                    // Any sort type other than Artist, Duration or Name throws.
                    throw new NotImplementedException($"{sortType} is not yet implemented");
            }
            ReplacePlaylistWith(sorted);
        }
        public void RemoveAudioItems(IEnumerable<MediaCue> items, bool isReversible, bool deleteAssets, bool userInitiated = true)
        {
            // A reversible removal is wrapped in a snapshot transaction; when it is not
            // reversible, the using statement gets null and does nothing.
            using (isReversible ? UndoStack?.Transaction(UndoActionTypes.RemovePlaylistItems.ToAction(), null, null, isSnapshot: true) : null)
            {
                // Only file-backed media is collected for media-service removal; cues without a
                // media action are still removed from the list by RemoveItems.
                var itemsToRemove = items.Select(x => x.MediaAction?.Media).OfType<FileMediaBase>().ToArray();
                if (isReversible && deleteAssets)
                {
                    Log.Warning("[{LogCategory}] Deleting the assets of {Count} audio item(s) as part of an undoable removal - undo will not restore the deleted files.", nameof(AudioPlaylist), itemsToRemove.Length);
                }
                FileMediaBase.RemoveFromMediaService(itemsToRemove, deleteAssets, userInitiated);
                RemoveItems(items, isReversible);
                if (isReversible)
                {
                    // Undo re-adds the media to the service, and redo removes it again without
                    // deleting any files.
                    UndoStack?.Commit(() => itemsToRemove.ForEach(x => x.AddToMediaServiceAndApplyTransform(true)), () => FileMediaBase.RemoveFromMediaService(itemsToRemove, false, true));
                }
            }
        }
        public Task AddAudioFile(string filename, bool userInitiated)
        {
            return AddAudioFiles([filename], userInitiated);
        }
        public Task AddAudioFiles(string[] filenames, bool userInitiated)
        {
            // Appends at the end with sorting on, so each file added this way re-sorts the
            // playlist by name once its metadata loads.
            return InsertAudioFiles(filenames, userInitiated, Collection.Count, shouldSort: true);
        }
        public MediaCue? AddAudioStream(HlsStreamWindowResult stream)
        {
            // Create an HLS media item and apply the stream settings onto it
            var audioMedia = _mediaFactory.CreateAudioMedia();
            // The stream window result writes its settings onto the new media.
            stream.ApplyTo(audioMedia);

            // Create a cue with the HLS media
            var audioCue = new MediaCue(_app, audioMedia, _transitionDescriptions)
            {
                Name = stream.Name
            };

            MediaHelper.ApplyImportSettings(audioCue);

            // Insert the cue into the audio playlist
            Collection.Add(audioCue);
            // Hooks the cue's DataModified event to CueChanged so later edits to the cue reach the
            // playlist.
            audioCue.DataModified += CueChanged;

            // Undo and redo only change whether the cue is in the collection; unlike file imports,
            // no media-service step is involved.
            UndoStack?.Commit(
                UndoActionTypes.AddAudioFiles,
                () => Collection.Remove(audioCue),
                () => Collection.Add(audioCue)
            );

            OnDataModified();

            return audioCue;
        }

        /// <summary>
        /// Resolves a "this media already exists, what do you want to do?" dialog BEFORE any import starts (so the user
        /// gets asked even with a single file selected), then imports the files one after another and inserts each
        /// one at the next index as soon as its metadata has loaded.
        /// </summary>
        public async Task InsertAudioFiles(string[] fileNames, bool userInitiated, int index = -1, bool shouldSort = false)
        {
            // An empty array returns before any dialog is shown.
            if (!fileNames.Any())
            {
                return;
            }

            // one dialog decision before any import starts - so the user gets asked even with a single file selected
            await _sameNameQuestion.WaitAsync();
            ISameNameMediaResolution sameName;
            try
            {
                // One resolution covers every file in this call and is applied to each import
                // request.
                sameName = await _mediaImporter.ResolveSameNameMediaAsync(fileNames);
            }
            finally
            {
                _sameNameQuestion.Release();
            }

            // Cancelling the question inserts none of the files.
            if (sameName.Cancelled) // user cancelled - insert nothing
            {
                return;
            }

            // Sorting is forced when no explicit index is given; for example, index -1 appends and
            // then sorts by name, while index 2 without sorting inserts at 2, 3, 4 in the order
            // metadata loads.
            var pending = new PendingInsert(index, shouldSort || index < 0);

            foreach (var file in fileNames)
            {
                string? path;
                FileMediaBase? importedMedia;
                try
                {
                    (_, path, importedMedia) = await _mediaImporter.ImportMediaFileAsync(file, request =>
                    {
                        request.ImportAsAudio = true;
                        sameName.ApplyTo(request);
                    });
                }
                catch (OperationCanceledException)
                {
                    // A cancelled import stops the remaining files; files handled earlier stay
                    // queued for insertion.
                    break;
                }
                // If the importer returned neither media nor a path, the file is skipped.
                if (importedMedia is null && string.IsNullOrEmpty(path))
                {
                    continue;
                }

                // With no imported media, a fresh audio media is created and later pointed at the
                // returned path by UpdateSource.
                FileMediaBase media = importedMedia ?? _mediaFactory.CreateAudioMedia();
                Action<FileMediaBase>? handler = null;
                Action<FileMediaBase>? failedHandler = null;
                // Copies the loop variable for the failure closure.
                var importedFile = file;
                // Each handler reaches both delegates through these variables, so whichever one
                // finishes can unsubscribe both.
                handler = (media) => AudioMedia_MetadataLoadSuccessful(media, pending, handler, failedHandler);
                failedHandler = (media) => AudioMedia_MetadataLoadFailed(media, importedFile, handler, failedHandler);
                media.MetadataLoadSuccessful += handler;
                media.MetadataLoadFailed += failedHandler;

                // Metadata may already be loaded, or the snapshot may already have failed, before
                // subscription; in that case the matching handler is invoked directly, because the
                // event may already have fired.
                if (media is AudioMedia am && am.SnapshotGenerationFailed)
                    failedHandler(media);
                else if (media.MetadataLoaded)
                    handler(media);

                if (importedMedia is null)
                {
                    // will not store or add to media service unless we do this
                    media.UpdateSource(userInitiated, (RelativePath)path!, true);
                }
            }
        }

        private void AudioMedia_MetadataLoadFailed(FileMediaBase media, string file, Action<FileMediaBase>? successHandler, Action<FileMediaBase>? failedHandler)
        {
            // Only a failed snapshot counts as final. Other failures leave both handlers attached,
            // so a later successful load can still insert the cue.
            if (media is AudioMedia { SnapshotGenerationFailed: true } audio)
            {
                audio.MetadataLoadSuccessful -= successHandler;
                audio.MetadataLoadFailed -= failedHandler;
                audio.WithdrawFromMediaService(true);
                ImportHelper.ShowMediaImportFailedDialog(_messageDialogService, file);
            }
        }

        private void AudioMedia_MetadataLoadSuccessful(FileMediaBase media, PendingInsert pending, Action<FileMediaBase>? handler, Action<FileMediaBase>? failedHandler)
        {
            // Invalid media, or media whose probe has not answered yet, returns with the handlers
            // still subscribed, so a later load event retries.
            if (!media.IsValid || media is AudioMedia { ProbeAnswered: false })
                return;

            media.MetadataLoadSuccessful -= handler;
            media.MetadataLoadFailed -= failedHandler;

            var audioMedia = (AudioMedia)media;

            var audioCue = new MediaCue(_app, audioMedia, _transitionDescriptions)
            {
                Name = audioMedia.SourceFile.Filename
            };

            MediaHelper.ApplyImportSettings(audioCue);

            // Insert the cue into the audio playlist at the index
            if (pending.Index < 0 || pending.Index > Collection.Count)
            {
                // Out-of-range indexes append; for example, a pending index of 5 with 3 cues
                // inserts at 3 and moves on to 4.
                pending.Index = Collection.Count;
            }

            // Use the next index before moving on to the next item
            Collection.Insert(pending.Index++, audioCue);

            if (pending.ShouldSort)
            {
                // The sort is not reversible here, so it adds no undo entry, and the pending index
                // keeps advancing regardless of where sorting moved earlier cues.
                SortAudioPlaylistItems(AudioSortType.Name);
            }

            audioCue.DataModified += CueChanged;

            // Undo withdraws the media without deleting files and drops the cue; redo re-adds the
            // media and appends the cue at the end, not at its original index.
            UndoStack?.Commit(
                UndoActionTypes.AddAudioFiles,
                () =>
                {
                    audioMedia.RemoveFromMediaService(false, true);
                    Collection.Remove(audioCue);
                },
                () =>
                {
                    audioMedia.AddToMediaServiceAndApplyTransform(true);
                    Collection.Add(audioCue);
                }
            );

            OnDataModified();
        }

        /// <summary>Captures/advances the insert index so that each file is inserted at the next index as soon as it's ready.</summary>
        private sealed class PendingInsert
        {
            /// <summary>
            /// Shared by every handler from one InsertAudioFiles call: Index advances with each
            /// insertion, while ShouldSort stays fixed.
            /// </summary>
            public PendingInsert(int index, bool shouldSort)
            {
                Index = index;
                ShouldSort = shouldSort;
            }

            public int Index { get; set; }
            public bool ShouldSort { get; }
        }

        public override void ProtoDeserialize(Playlist data, ApplicationData applicationData, bool removeExisting = true)
        {
            base.ProtoDeserialize(data, applicationData, removeExisting);

            // After the base deserialization, the items are loaded into the collection, with
            // CueChanged hooked for change notification.
            AudioBinHelper.DeserializePlaylistItems(Collection, data.Items.Items, CueChanged, applicationData);
        }

    }
}
