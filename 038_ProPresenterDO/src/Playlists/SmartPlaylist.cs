/*
 * Keeps a playlist's cues in step with the media files of one folder on disk, as reported in
 * membership snapshots from the core scanner. A snapshot goes through ApplyMembershipSnapshot to
 * ReconcileMembership, which removes cues whose files are gone, moves the cues that remain into
 * snapshot order and imports new files. It then updates RootState, and through it BinState, which
 * decides whether members are serialized and what is logged or sent to analytics. Object binders
 * sync the folder path and import behavior with a shared playlist entity, and a second binder
 * mirrors cues into a merged node's shell items while this copy is the shell. When this copy stops
 * being the shell, the settings of its device-local cues are held in _settingsAwaitingRebuild
 * until the next reconcile applies them to re-imported cues and raises RebuiltAfterShell to clear
 * the shell rows.
 */
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.CoreApplication.Media.V2;
using Pro.DO.Application;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Merged.Entities;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using Pro.ssAPI;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using IFolderDirectory = Pro.Entity.IPlaylist.Types.IFolderDirectory;

namespace ProPresenter.DO.Playlists
{
    /// <summary>
    /// Its cues come from a folder scan rather than from user drops; _repo holds the folder, and
    /// the private flags below combine into BinState.
    /// </summary>
    public class SmartPlaylist : VisualPlaylist
    {
        /// <summary>
        /// Holds the folder path and name; TargetPath reads straight from it, and this class
        /// clones, serializes and retargets it.
        /// </summary>
        private readonly ISmartFolderRepo _repo;
        /// <summary>
        /// Backing field for Behavior, written by SetBehavior, SetBehaviorFromProjection or the
        /// undo callbacks, each of which raises the Behavior change notification.
        /// </summary>
        private ImportLayer _behavior;

        // The bound folder's scan state, as last reported by the core
        private SmartPlaylistRootState _rootState;

        // A folder was adopted or changed and the core has not reported it yet: from this until the
        // next snapshot the playlist is loading, not showing media it could not find
        private bool _awaitsSnapshot;

        // How many media files the core currently holds for the folder, whether or not they were imported.
        // This is what separates "try importing again" from "folder is empty"
        private int _snapshotMediaCount;

        // Whether the last report to analytics was of a folder with nothing to show for lack of
        // import. A snapshot is never guaranteed to be new, so this turns "it keeps pushing the same
        // result" into one report rather than a stream of them
        private bool? _recordedNoMediaCouldNotBeAdded;

        // Whether this copy of the playlist owns its folder rather than following the shared one
        private bool _isShell;

        // The member settings taken from the shell, kept until the folder is rebuilt.
        // Null while not waiting
        private ShellMemberSettings _settingsAwaitingRebuild;

        /// <summary>
        /// Links this playlist to a playlist entity's link data. Model to entity creates a new
        /// smart-directory link, fills it from this model and sets it. Entity to model does nothing
        /// unless the link data already is a smart directory, in which case the model is filled
        /// from it. Either way the inner binder is registered on the link data, so it is disposed
        /// along with it.
        /// </summary>
        internal IReadOnlyObjectBinder BindSmartDirectory(IPlaylistNode.Types.IPlaylist playlist, IEntityFactory entityFactory)
        {
            var binder = new ObjectBinder<SmartPlaylist, IPlaylistNode.Types.IPlaylist>(this, playlist);
            // No change stream is given for the model side; it is changes to the entity's LinkData
            // that are watched here.
            binder.Bind<Unit, IPlaylistNode.Types.IPlaylist.Types.ILinkData>(null,
                      entity => entity.LinkData.WhenValueChanges,
                      (model, entity) =>
                      {
                          var smartDirectoryData = entityFactory.Create<IPlaylistNode.Types.IPlaylist.Types.ILinkData.ISmartDirectory>();

                          var smartDirectoryBinder = model.CreateSmartDirectoryBinder(smartDirectoryData.Value);
                          // Filled before it is set on the entity, so observers of LinkData get a
                          // smart directory that already holds this model's values.
                          smartDirectoryBinder.InitializeRightFromLeft();
                          smartDirectoryData.RegisterLinkedDisposable(smartDirectoryBinder);

                          entity.LinkData.Set(smartDirectoryData);
                      },
                      (entity, model) =>
                      {
                          // Link data of any other kind leaves the model untouched.
                          if (!(entity.LinkData.Value is IPlaylistNode.Types.IPlaylist.Types.ILinkData.ISmartDirectory smartDirectoryData))
                              return;

                          var smartDirectoryBinder = model.CreateSmartDirectoryBinder(smartDirectoryData.Value);
                          smartDirectoryBinder.InitializeLeftFromRight();
                          smartDirectoryData.RegisterLinkedDisposable(smartDirectoryBinder);
                      });
            return binder;
        }

        /// <summary>
        /// Builds two bindings on a folder-directory entity, one for the folder path and one for
        /// the import behavior. Incoming paths go through ApplySharedFolder, where an empty path
        /// turns this copy into the shell.
        /// </summary>
        private ObjectBinder<SmartPlaylist, IFolderDirectory> CreateSmartDirectoryBinder(IFolderDirectory directory)
        {
            var binder = new ObjectBinder<SmartPlaylist, IFolderDirectory>(this, directory);
            binder.Bind<Unit, Url>(null,
                      entity => entity.SmartDirectory.WhenValueChanges,
                      (model, entity) =>
                      {
                          // A shell owns its folder locally, so it does not write its path into
                          // the shared entity.
                          if (!model.IsShell)
                              entity.SmartDirectory.Set(RelativePath.Create(new RelativePath(model.TargetPath, false)));
                      },
                      (entity, model) =>
                      {
                          // The incoming path may be empty; ApplySharedFolder handles that case by
                          // making this copy the shell.
                          model.ApplySharedFolder(RelativePath.Create(entity.SmartDirectory.Value, out URL _));
                      })
                .Bind(model => model.WhenPropertyChanges(nameof(model.Behavior)),
                      entity => entity.ImportBehavior.WhenValueChanges,
                      (model, entity) =>
                      {
                          // Background maps to FromBackground and Foreground to
                          // FromSecondaryOutput; any other ImportLayer value throws, and the
                          // reverse mapping below does the same.
                          var behavior = model.Behavior switch
                          {
                              ImportLayer.Background => IFolderDirectory.Types.ImportBehavior.FromBackground,
                              ImportLayer.Foreground => IFolderDirectory.Types.ImportBehavior.FromSecondaryOutput,
                              _ => throw new NotSupportedException()
                          };

                          entity.ImportBehavior.Set(behavior);
                      },
                      (entity, model) =>
                      {
                          // Goes through SetBehaviorFromProjection rather than the setter, so no
                          // data modification is reported, and cue defaults are reset only when
                          // this copy is the shell.
                          model.SetBehaviorFromProjection(entity.ImportBehavior.Value switch
                          {
                              IFolderDirectory.Types.ImportBehavior.FromBackground => ImportLayer.Background,
                              IFolderDirectory.Types.ImportBehavior.FromSecondaryOutput => ImportLayer.Foreground,
                              _ => throw new NotSupportedException()
                          });
                      });
            return binder;
        }

        public override PlaylistType Type => PlaylistType.Smart;

        public ImportLayer Behavior
        {
            get => _behavior;
            // The public setter rewrites every cue's trigger layer and playback behavior and
            // reports a data modification.
            set => SetBehavior(value, true);
        }

        /// <summary>
        /// Read from the repo on each access, so the change notification for it is raised by hand
        /// wherever the repo's folder changes.
        /// </summary>
        public string TargetPath => _repo.TargetPath;

        /// <summary>
        /// Set the import behavior as a step that can be undone.
        /// </summary>
        /// <param name="behavior">The new import behavior</param>
        public void SetBehaviorReversibly(ImportLayer behavior)
        {
            // Setting the current value commits no undo step.
            if (Behavior == behavior)
                return;

            var previous = Behavior;
            // UndoStack may be null; the change is then applied without a transaction or an undo
            // step.
            using (UndoStack?.Transaction())
            {
                // Undo and redo call ApplyBehavior, which sets the field and reports a
                // modification but, unlike the setter, does not rewrite each cue's defaults.
                UndoStack?.Commit(new CallbackStep(() => ApplyBehavior(previous),
                                                   () => ApplyBehavior(behavior),
                                                   this));
                // The setter runs inside the transaction and reapplies defaults to every cue.
                Behavior = behavior;
            }

            void ApplyBehavior(ImportLayer value) => SetValue(nameof(Behavior), ref _behavior, value, OnDataModified);
        }

        /// <summary>
        /// Whether the bound folder can be scanned, and if not why. <c>Unknown</c> means the core
        /// has not reported yet, not that the folder is empty.
        /// </summary>
        public SmartPlaylistRootState RootState
        {
            get => _rootState;
            // BinState is derived from this value, so every change here also raises BinState.
            private set => SetValue(nameof(RootState), ref _rootState, value, (_, __) => OnPropertyChanged(nameof(BinState)));
        }

        /// <summary>
        /// What the playlist is showing, from what the core has reported of the folder.
        /// </summary>
        public SmartPlaylistBinState BinState
        {
            get
            {
                // Order matters: a pending snapshot wins over a stale RootState. Within Available,
                // a folder with no media files reads Empty before one whose files produced no cues
                // reads NotLoaded. Example: Available with 3 media files in the snapshot and 0
                // cues gives NotLoaded, while Available with 0 media files gives Empty. Unknown
                // falls through to Items.
                if (_awaitsSnapshot)
                    return SmartPlaylistBinState.Loading;

                return RootState switch
                {
                    SmartPlaylistRootState.NotConfigured => SmartPlaylistBinState.NotConfigured,
                    SmartPlaylistRootState.Missing or SmartPlaylistRootState.Inaccessible => SmartPlaylistBinState.FolderNotFound,
                    SmartPlaylistRootState.PermissionDenied => SmartPlaylistBinState.PermissionDenied,

                    SmartPlaylistRootState.Available when _snapshotMediaCount == 0 => SmartPlaylistBinState.Empty,
                    SmartPlaylistRootState.Available when Collection.Count == 0 => SmartPlaylistBinState.NotLoaded,

                    _ => SmartPlaylistBinState.Items,
                };
            }
        }

        /// <summary>
        /// Whether the presentation has nothing to show, and is not waiting on the core about it.
        /// </summary>
        public bool HidesMembers
        {
            get
            {
                // Loading, NotConfigured and Items leave members showing; only the four states
                // listed hide them.
                return BinState switch
                {
                    SmartPlaylistBinState.FolderNotFound or
                    SmartPlaylistBinState.PermissionDenied or
                    SmartPlaylistBinState.Empty or
                    SmartPlaylistBinState.NotLoaded => true,
                    _ => false,
                };
            }
        }

        /// <summary>
        /// Whether this copy of the playlist owns its folder rather than sharing it
        /// </summary>
        public bool IsShell
        {
            get => _isShell;
            // BindShellMembers subscribes to this property's change notification to move cues into
            // or out of shell mode.
            private set => SetValue(nameof(IsShell), ref _isShell, value);
        }

        // The shell items each cue was last bound to
        private readonly Dictionary<Guid, IPlaylistItem> _keptShellItems = new();

        /// <summary>
        /// Name is copied from the repo once, here; later folder changes made through this class do
        /// not rename the playlist.
        /// </summary>
        public SmartPlaylist(ISmartFolderRepo repo, UndoStack undoStack, IApp app, IMediaImportService importService, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions, Pro.Common.FeatureFlag.IFlagService flagService)
            : base(app, importService, mediaFactory, transitionDescriptions, flagService, undoStack)
        {
            _repo = repo;
            Name = _repo.Name;
        }

        /// <summary>
        /// Starts with an empty relative path, so the playlist has no folder until one is set.
        /// </summary>
        public SmartPlaylist(UndoStack undoStack, IApp app, IMediaImportService importService, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions, Pro.Common.FeatureFlag.IFlagService flagService)
            : this(new SmartFolderRepo(RelativePath.Empty()), undoStack, app, importService, mediaFactory, transitionDescriptions, flagService) { }

        public override IPlaylist<MediaCue> Clone()
        {
            // The clone needs the same folder, or it clones into an empty playlist
            var repoClone = _repo.Clone();
            // When the repo cannot be cloned, the result is a bare smart playlist without this
            // one's name, behavior, shell flag or copied properties.
            if (repoClone == null)
                return new SmartPlaylist(UndoStack, App, ImportService, MediaFactory, TransitionDescriptions, FlagService);

            // Behavior, name and shell flag are set in the initializer before CopyProperties
            // copies the base playlist's properties onto the clone.
            var smartPlaylistClone = new SmartPlaylist(repoClone, UndoStack, App, ImportService, MediaFactory, TransitionDescriptions, FlagService)
            {
                Behavior = Behavior,
                Name = Name,
                IsShell = IsShell
            };

            return (SmartPlaylist)(object)CopyProperties(smartPlaylistClone);
        }

        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Any add, remove or move raises BinState again below, because Empty, NotLoaded and
            // Items depend on Collection.Count.
            base.OnCollectionChanged(e);

            // A smart playlist is a look at a folder on disk, so its cues keep their media source
            if (e.NewItems is { } newItems)
                newItems.Cast<MediaCue>().ForEach(cue => cue.KeepsMediaSource = true);

            OnPropertyChanged(nameof(BinState));
        }

        /// <summary>
        /// Returns the dropped cues as they were given.
        /// </summary>
        protected override IEnumerable<MediaCue> TakeDropped(IEnumerable<MediaCue> items, int index)
        {
            return items;
        }

        /// <summary>
        /// Apply the core's snapshot of a bound folder's membership.
        /// </summary>
        public void ApplyMembershipSnapshot(SmartPlaylistMembershipSnapshot snapshot)
        {
            // A shell follows its folder wherever the core reports it, so a moved folder is
            // adopted. A copy that is not the shell accepts only snapshots for its own TargetPath,
            // compared with IsPathEqual.
            if (IsShell)
                AdoptFolder(snapshot.RootPath);
            else if (!TargetPath.IsPathEqual(snapshot.RootPath))
            {
                Log.Warning("Ignoring smart playlist membership for another folder: playlist {0}, folder '{1}', membership folder '{2}'", ID, TargetPath, snapshot.RootPath);
                return;
            }

            // Captured before reconciling so the checks below can detect a change: hiding members
            // changes what serialization writes, and the media count decides between Empty and
            // NotLoaded.
            var wasHidingMembers = HidesMembers;
            var hadResolvedMedia = _snapshotMediaCount > 0;

            Log.Info("Applying smart playlist membership: playlist {0}, state {1}, members {2}, revision {3}", ID, snapshot.State, snapshot.MemberPaths.Count, snapshot.MembershipRevision);

            // Only these three states carry a membership to apply; for the other states the
            // existing cues and media count are kept.
            if (snapshot.State is SmartPlaylistRootState.Available
                               or SmartPlaylistRootState.Missing
                               or SmartPlaylistRootState.NotConfigured)
                ReconcileMembership(snapshot);

            // Cleared before RootState is set, so the BinState notification that RootState raises
            // already reflects the snapshot instead of Loading.
            SetAwaitsSnapshot(false);
            RootState = snapshot.State;

            // The count can cross zero while the state stays the same, for example Available with
            // 0 and then 2 media files, which changes BinState, so it is raised here.
            if (hadResolvedMedia != (_snapshotMediaCount > 0))
                OnPropertyChanged(nameof(BinState));

            // Smart playlists that hide their members stop serializing their contents, so a change
            // of that alone needs to say so, since the membership writes themselves do not
            if (wasHidingMembers != HidesMembers)
                OnDataModified();

            // Runs last so it sees the final BinState and media count.
            ReportShowingNoMedia(snapshot);
        }

        /// <summary>
        /// Logs why nothing is shown and publishes an analytics event when the empty result first
        /// appears or flips between Empty and NotLoaded. Example: from null, NotLoaded publishes
        /// true; another NotLoaded publishes nothing; Empty publishes false; a later Items with
        /// cues resets the field to null, so the next empty result publishes again.
        /// </summary>
        private void ReportShowingNoMedia(SmartPlaylistMembershipSnapshot snapshot)
        {
            // Nothing was set aside: the folder itself was the problem
            if (BinState == SmartPlaylistBinState.FolderNotFound || BinState == SmartPlaylistBinState.PermissionDenied)
                Log.Info("Smart playlist shows no media: playlist {0}, state {1}, root {2}, items {3}", ID, BinState, RootState, Collection.Count);

            if (BinState is not (SmartPlaylistBinState.Empty or SmartPlaylistBinState.NotLoaded))
            {
                // Anything shows again, so the next empty result is a change worth saying again
                if (BinState == SmartPlaylistBinState.Items && Collection.Count > 0)
                    _recordedNoMediaCouldNotBeAdded = null;

                return;
            }

            Log.Info("Smart playlist shows no media: playlist {0}, state {1}, root {2}, helper members {3}, media {4}, items {5}", ID, BinState, RootState, snapshot.MemberPaths.Count, _snapshotMediaCount, Collection.Count);

            // Report only where the answer changes
            var notLoaded = BinState == SmartPlaylistBinState.NotLoaded;
            // A bool? that is still null never equals a bool, so the first empty result always
            // publishes.
            if (_recordedNoMediaCouldNotBeAdded == notLoaded)
                return;

            _recordedNoMediaCouldNotBeAdded = notLoaded;
            Analytics.SmartPlaylistNoMediaEvent.Publish(notLoaded, snapshot.MemberPaths.Count, _snapshotMediaCount, IsShell);
        }

        /// <summary>
        /// Brings Collection into the snapshot's order in three passes. It filters and dedupes the
        /// snapshot paths, removes cues whose source file is gone, then walks the snapshot with a
        /// running index, moving each existing cue to that index or importing the file there. After
        /// the walk, positions 0 to index-1 hold the snapshot's cues in snapshot order.
        /// </summary>
        private void ReconcileMembership(SmartPlaylistMembershipSnapshot snapshot)
        {
            // The feature flag decides whether Lottie files count as media, which changes both
            // what is imported and _snapshotMediaCount.
            var includeLottie = FlagService.IsFlagEnabled(Pro.Common.FeatureFlag.Flag.AllLottieFilesAsMediaAssets);

            // Files that are not media this playlist can handle are dropped before counting. Paths
            // are deduplicated by normalized key, case-insensitively, keeping the first, so
            // "A.mp4" and "a.mp4" count once.
            var snapshotPaths = snapshot.MemberPaths
                                        .Select(path => new RelativePath(path, false))
                                        .Where(path => path.FullPath is { } filePath
                                                       && MediaHelper.IsValidMediaFilenameToHandle(filePath, includeLottie))
                                        .GroupBy(PathKey, StringComparer.OrdinalIgnoreCase)
                                        .Select(group => group.First())
                                        .ToArray();
            // Counts media files in the folder, not cues actually created; when files yield no
            // cues, BinState reads NotLoaded instead of Empty.
            _snapshotMediaCount = snapshotPaths.Length;
            var snapshotPathKeys = snapshotPaths.Select(PathKey).ToHashSet(StringComparer.OrdinalIgnoreCase);

            // Cues with no source file are removed as well.
            var removedCues = Collection.Where(cue => cue.MediaSourceFile is not { } path || !snapshotPathKeys.Contains(PathKey(path)))
                                        .ToArray();
            // The media of removed cues is withdrawn from the media service before the cues leave
            // the collection.
            removedCues.SelectMany(cue => cue.Actions.OfType<MediaAction>())
                       .Select(action => action.Media)
                       .OfType<ITrackedMedia>()
                       .ForEach(media => media.WithdrawFromMediaService(userInitiated: false));
            RemoveItems(removedCues, reportDataModified: false);

            // Built after the removal, so only surviving cues are looked up; a key held by several
            // cues maps to the first of them.
            var existingCues = Collection.Select(cue => (Cue: cue, Path: cue.MediaSourceFile))
                                         .Where(item => item.Path is not null)
                                         .GroupBy(item => PathKey(item.Path), StringComparer.OrdinalIgnoreCase)
                                         .ToDictionary(group => group.Key, group => group.First().Cue, StringComparer.OrdinalIgnoreCase);

            var index = 0;
            var importedCount = 0;
            foreach (var path in snapshotPaths)
            {
                if (existingCues.TryGetValue(PathKey(path), out var existingCue))
                {
                    // A cue moves only when it is out of place. Example: snapshot [b, a] over cues
                    // [a, b]: at index 0, b moves from 1 to 0, after which a is already at 1.
                    if (!ReferenceEquals(Collection[index], existingCue))
                        Collection.Move(Collection.IndexOf(existingCue), index);

                    index++;
                    continue;
                }

                // AddFile may add no cue; the count check keeps index and importedCount from
                // advancing for a file that produced nothing.
                var previousCount = Collection.Count;

                // Member settings taken from the shell carry over to the cues the folder holds anew
                AddFile(path, userInitiated: false, index, isReversible: false, applyImportSettings: true, SettingsForRebuild, sourceFile: path);

                if (Collection.Count > previousCount)
                {
                    // A new cue is registered with the media service and marked device-local when
                    // this copy is the shell, since a shell's cues belong to this device.
                    if (Collection[index].MediaAction?.Media is ITrackedMedia media)
                        media.AddToMediaService(userInitiated: false);
                    Collection[index].IsDeviceLocal = IsShell;
                    index++;
                    importedCount++;
                }
            }

            // Runs after every reconcile but acts only when settings from a former shell were
            // waiting, which this pass has just applied to its imports.
            FinishRebuildAfterShell();

            Log.Info("Reconciled smart playlist membership: playlist {0}, helper members {1}, media {2}, removed {3}, added {4}, items {5}", ID, snapshot.MemberPaths.Count, snapshotPaths.Length, removedCues.Length, importedCount, Collection.Count);
        }

        public override Playlist ProtoSerialize()
        {
            // The base serializes the cues first; the items are then cleared below if members are
            // hidden.
            var serialized = base.ProtoSerialize();

            // The items a scan would give back are not saved while the playlist has nothing to show
            if (HidesMembers)
                serialized.Items.Items.Clear();

            // Folder and behavior are written even when the items were cleared, so the folder
            // binding is saved either way.
            serialized.SmartDirectory = new Playlist.Types.FolderDirectory
            {
                SmartDirectory = _repo.Serialize(),
                ImportBehavior = Behavior switch
                {
                    ImportLayer.Background => Playlist.Types.FolderDirectory.Types.ImportBehavior.FromBackground,
                    ImportLayer.Foreground => Playlist.Types.FolderDirectory.Types.ImportBehavior.FromSecondaryOutput,
                    _ => throw new NotSupportedException()
                }
            };

            return serialized;
        }

        public override void ProtoDeserialize(Playlist data, ApplicationData applicationData, bool removeExisting = true)
        {
            // The base restores the items first. Behavior is then set without reporting a
            // modification, since loading is not an edit, but each loaded cue still has its
            // defaults reset.
            base.ProtoDeserialize(data, applicationData, removeExisting);

            SetBehavior(data.SmartDirectory.ImportBehavior switch
            {
                Playlist.Types.FolderDirectory.Types.ImportBehavior.FromBackground => ImportLayer.Background,
                Playlist.Types.FolderDirectory.Types.ImportBehavior.FromSecondaryOutput => ImportLayer.Foreground,
                _ => throw new NotSupportedException()
            }, reportDataModified: false);
            _repo.Deserialize(data.SmartDirectory);

            // A loaded file cannot tell whether the folder is still there. With Unknown and no
            // pending snapshot, BinState reads Items, so the saved cues show until the core
            // reports.
            RootState = SmartPlaylistRootState.Unknown;

            // The repo changed underneath TargetPath, so its notification is raised by hand.
            OnPropertyChanged(nameof(TargetPath));
        }

        protected override void ApplyImportSettings(MediaCue mediaCue)
        {
            // Newly imported cues get a trigger layer from the current behavior on top of the base
            // settings.
            base.ApplyImportSettings(mediaCue);

            if (mediaCue.MediaAction is { } mediaAction)
                mediaAction.TriggerLayer = MediaHelper.GetTriggerLayer(Behavior);
        }

        public void SetTargetFolder(RelativePath folder)
        {
            // A null folder path compares as an empty string. Retargeting to the same folder still
            // writes it and reports a modification but leaves the bin state alone.
            if (!TargetPath.IsPathEqual(folder.FullPath ?? string.Empty))
            {
                // The files on disk are about to change, so what the cues show goes stale now rather
                // than when the core enumerates the new folder
                SetAwaitsSnapshot(true);
                RootState = SmartPlaylistRootState.Unknown;
            }

            // Written after the bin state is updated, so listeners already see Loading when the
            // TargetPath notification below is raised.
            _repo.SetTargetFolder(folder);

            OnPropertyChanged(nameof(TargetPath));
            OnDataModified();
        }

        /// <summary>
        /// Make this copy the shell, owning the folder itself.
        /// </summary>
        public void MakeShell() => IsShell = true;

        /// <summary>
        /// Takes a path that arrives from the shared entity. An empty or whitespace path makes this
        /// copy the shell, only once; a real path makes it a follower and retargets it, which shows
        /// Loading when the folder differs.
        /// </summary>
        internal void ApplySharedFolder(RelativePath folder)
        {
            if (string.IsNullOrWhiteSpace(folder.FullPath))
            {
                // The shared folder was cleared: this copy takes the folder over and keeps its cues
                // local to this device
                if (!IsShell)
                {
                    MakeShell();

                    // Every existing cue is marked device-local, as ReconcileMembership does for
                    // cues a shell imports.
                    Collection.ForEach(cue => cue.IsDeviceLocal = true);
                    OnDataModified();
                }
                return;
            }

            // Cleared before retargeting; when shell members are bound, this change runs
            // LeaveShell through the subscription in BindShellMembers.
            IsShell = false;
            SetTargetFolder(folder);
        }

        // A move changes the folder's path without touching what it holds or is called
        private void AdoptFolder(string rootPath)
        {
            // Unlike SetTargetFolder, this neither shows Loading nor reports a modification,
            // because the snapshot that calls it already carries the folder's content.
            if (TargetPath.IsPathEqual(rootPath))
                return;

            _repo.SetTargetFolder(new RelativePath(rootPath, false));
            OnPropertyChanged(nameof(TargetPath));
        }

        /// <summary>
        /// The field only affects BinState, so the notification names BinState; while the field is
        /// true, Loading overrides every other state.
        /// </summary>
        private void SetAwaitsSnapshot(bool awaitsSnapshot) => SetValue(nameof(BinState), ref _awaitsSnapshot, awaitsSnapshot);

        /// <summary>
        /// For behavior that arrives from the shared entity: no modification is reported, and cue
        /// defaults are reset only on the shell, whose cues are local.
        /// </summary>
        internal void SetBehaviorFromProjection(ImportLayer behavior)
        {
            SetValue(nameof(Behavior), ref _behavior, behavior, (_, value) =>
            {
                if (IsShell)
                    Collection.ForEach(cue => SetDefaults(value, cue));
            });
        }

        /// <summary>
        /// Rewrites every cue's defaults from the new behavior; reportDataModified is false only
        /// when loading.
        /// </summary>
        private void SetBehavior(ImportLayer behavior, bool reportDataModified)
        {
            SetValue(nameof(Behavior), ref _behavior, behavior, (_, value) =>
            {
                Collection.ForEach(cue => SetDefaults(value, cue));

                if (reportDataModified)
                    OnDataModified();
            });
        }

        /// <summary>
        /// Normalizes the path for comparison without requiring the file to exist. If normalization
        /// fails the raw path is used, and a null path becomes an empty key. Callers compare keys
        /// case-insensitively.
        /// </summary>
        private static string PathKey(RelativePath path)
        {
            var filePath = path.FullPath ?? string.Empty;
            return filePath.TryNormalizePath(out var normalizedPath, mustExist: false)
                ? normalizedPath
                : filePath;
        }

        /// <summary>
        /// Background gives a background trigger and playback that stops; Foreground gives a
        /// foreground trigger and looping playback. Cues without a media action are skipped, and
        /// the playback part applies only to transport media.
        /// </summary>
        private static void SetDefaults(ImportLayer importLayer, MediaCue mediaCue)
        {
            if (mediaCue.MediaAction is not { } mediaAction)
                return;

            mediaAction.TriggerLayer = importLayer == ImportLayer.Background ? TriggerLayer.Background : TriggerLayer.Foreground;

            if (mediaAction.Media is not ITransportMedia transportMedia)
                return;

            transportMedia.Transport.PlaybackBehaviorType = importLayer == ImportLayer.Background
                ? PlaybackBehaviorType.Stop
                : PlaybackBehaviorType.Loop;
        }

        /// <summary>
        /// Raised by FinishRebuildAfterShell. Each BindShellMembers call subscribes a handler that
        /// clears the kept and shell items and removes it again when its binder is disposed.
        /// </summary>
        private event Action RebuiltAfterShell;

        /// <summary>
        /// Mirrors cues into the merged node's shell items while this copy is the shell and
        /// restores cues from them, with binding work on the UI scheduler. Before either
        /// initialization direction, settings a former shell left in the rows are taken so the next
        /// rebuild can reuse them.
        /// </summary>
        internal IReadOnlyObjectBinder BindShellMembers(IUiScheduler scheduler,
                                                        IEntityFactory entityFactory,
                                                        IActionBinderFactory actionBinderFactory,
                                                        IMergedPlaylistNode node)
        {
            var binder = new ObjectBinder<SmartPlaylist, IMergedPlaylistNode>(this, node);
            binder.Bind(model => model.WhenCollectionChanges(),
                        shellNode => shellNode.ShellItems.WhenCollectionChanges,
                        (model, shellNode) => model.KeepShellMembers(shellNode, scheduler, entityFactory, actionBinderFactory),
                        (shellNode, model) => model.RestoreShellMembers(shellNode, scheduler, entityFactory, actionBinderFactory),
                        null,
                        scheduler.Scheduler);
            binder.DoBeforeInitializeLeftFromRight(() => TakeSettingsLeftInRow(node, scheduler, entityFactory, actionBinderFactory))
                  .DoBeforeInitializeRightFromLeft(() => TakeSettingsLeftInRow(node, scheduler, entityFactory, actionBinderFactory));

            // Becoming the shell drops pending settings and restores cues from the shell items.
            // Leaving it binds local cues to shared nodes or sets them aside as pending settings.
            // Either way the shell items are synced afterwards.
            var shellChanges = this.WhenPropertyChanges(nameof(IsShell)).Subscribe(_ =>
            {
                if (IsShell)
                {
                    _settingsAwaitingRebuild = null;
                    RestoreShellMembers(node, scheduler, entityFactory, actionBinderFactory);
                }
                else
                {
                    LeaveShell(node, scheduler, entityFactory, actionBinderFactory);
                }

                KeepShellMembers(node, scheduler, entityFactory, actionBinderFactory);
            });

            // Once the rebuild has applied the taken settings, the shell rows are no longer
            // needed.
            Action rebuilt = () =>
            {
                _keptShellItems.Clear();
                node.ShellItems.Clear();
            };
            RebuiltAfterShell += rebuilt;

            binder.RegisterChildDisposable(() => shellChanges)
                  .RegisterChildDisposable(() => Disposable.Create(() => RebuiltAfterShell -= rebuilt));
            return binder;
        }

        /// <summary>
        /// Model-to-node direction. A copy that is not the shell keeps no shell items of its own
        /// and only takes what a former shell left. A shell syncs node.ShellItems to Collection by
        /// cue ID, creating and binding items for new cues, rebinds each cue whose item differs
        /// from the one it was last bound to, and forgets IDs the node no longer holds.
        /// </summary>
        private void KeepShellMembers(IMergedPlaylistNode node, IUiScheduler scheduler, IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory)
        {
            if (!IsShell)
            {
                _keptShellItems.Clear();
                TakeSettingsLeftInRow(node, scheduler, entityFactory, actionBinderFactory);
                return;
            }

            // The writable view is used only when there are cues to write.
            var shellItems = Collection.Count > 0 ? node.WritableShellItems() : node.ShellItems;
            shellItems.SynchronizeFrom(Collection,
                                       cue => cue.ID,
                                       cue =>
                                       {
                                           var item = entityFactory.Create<IPlaylistItem>();
                                           BindShellMember(cue, item, fromRow: false, scheduler, entityFactory, actionBinderFactory);
                                           return item;
                                       });

            foreach (var cue in Collection)
            {
                if (!node.ShellItems.TryGetValue(cue.ID, out var item))
                    continue;

                // ReferenceEquals catches an item replaced under the same ID, which needs a new
                // binding.
                if (!_keptShellItems.TryGetValue(cue.ID, out var kept) || !ReferenceEquals(kept, item))
                    BindShellMember(cue, item, fromRow: false, scheduler, entityFactory, actionBinderFactory);
            }

            foreach (var id in _keptShellItems.Keys.Where(id => !node.ShellItems.ContainsKey(id)).ToArray())
                _keptShellItems.Remove(id);
        }

        /// <summary>
        /// Node-to-model direction, for the shell only. Items already bound are left alone, an item
        /// matching an existing cue is bound to it, and an item with no cue becomes a new
        /// device-local cue appended at the end.
        /// </summary>
        private void RestoreShellMembers(IMergedPlaylistNode node, IUiScheduler scheduler, IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory)
        {
            if (!IsShell)
                return;

            var shellMembers = node.ShellItems.ToArray();
            foreach (var (id, item) in shellMembers)
            {
                if (_keptShellItems.TryGetValue(id, out var kept) && ReferenceEquals(kept, item))
                    continue;

                var cue = Collection.FirstOrDefault(cue => cue.ID == id);
                if (cue is not null)
                {
                    // An existing cue keeps its own values and writes them over the row.
                    BindShellMember(cue, item, fromRow: false, scheduler, entityFactory, actionBinderFactory);
                    continue;
                }

                // A new cue starts empty and is filled from the row, hence fromRow is true.
                var newCue = new MediaCue(null, supportsPlaybackMarkers: true);
                BindShellMember(newCue, item, fromRow: true, scheduler, entityFactory, actionBinderFactory);
                newCue.IsDeviceLocal = true;

                InsertItem(newCue, null, Collection.Count, reportDataModified: false);

                if (newCue.MediaAction?.Media is ITrackedMedia media)
                    media.AddToMediaService(userInitiated: false);
            }
        }

        /// <summary>
        /// Runs when this copy stops being the shell. Shared members are indexed by UUID only when
        /// the node's children are items; with any other kind of children the index is empty and
        /// every local cue counts as new.
        /// </summary>
        private void LeaveShell(IMergedPlaylistNode node, IUiScheduler scheduler, IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory)
        {
            var shared = new Dictionary<Guid, IMergedPlaylistNode>();
            if (node.Children.Value is IMergedPlaylistNodeChildren.IItems items)
            {
                foreach (var member in items.Items.Items)
                    shared[member.Uuid.Value] = member;
            }

            var localCues = Collection.Where(cue => cue.IsDeviceLocal).ToArray();

            // Local cues the shared playlist also holds are bound to their shared node
            foreach (var cue in localCues.Where(cue => shared.ContainsKey(cue.ID)))
            {
                // Cleared first so the cue now counts as shared; InitializeLeftFromRight lets the
                // shared node's values overwrite the local ones.
                cue.IsDeviceLocal = false;

                var existing = shared[cue.ID];
                var binder = cue.Bind(scheduler, entityFactory, actionBinderFactory, existing.Remote);
                binder.InitializeLeftFromRight();
                existing.RegisterLinkedDisposable(binder);
            }

            var newCues = localCues.Where(cue => !shared.ContainsKey(cue.ID)).ToArray();

            // The rest are removed, their settings kept for the next rebuild
            _settingsAwaitingRebuild = ShellMemberSettings.From(newCues);

            if (newCues.Length > 0)
            {
                // Their media is withdrawn from the media service before the cues are removed, as
                // in ReconcileMembership.
                newCues.SelectMany(cue => cue.Actions.OfType<MediaAction>())
                       .Select(action => action.Media)
                       .OfType<ITrackedMedia>()
                       .ForEach(media => media.WithdrawFromMediaService(userInitiated: false));
                RemoveItems(newCues, reportDataModified: false);
            }
        }

        /// <summary>
        /// Only a copy that is not the shell, with no pending settings and at least one shell item,
        /// takes settings from the rows. A null result clears the rows at once instead of waiting
        /// for a rebuild.
        /// </summary>
        private void TakeSettingsLeftInRow(IMergedPlaylistNode node, IUiScheduler scheduler, IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory)
        {
            if (IsShell || _settingsAwaitingRebuild is not null
                        || node.ShellItems.Count == 0)
                return;

            _settingsAwaitingRebuild = SettingsKeptIn(node, scheduler, entityFactory, actionBinderFactory);

            if (_settingsAwaitingRebuild is null)
                node.ShellItems.Clear();
        }

        /// <summary>
        /// Builds one temporary cue per shell row. Each binder is disposed at the end of its
        /// iteration, so the cues keep the row's settings but stay detached from it.
        /// </summary>
        private static ShellMemberSettings SettingsKeptIn(IMergedPlaylistNode node, IUiScheduler scheduler, IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory)
        {
            var takenFromShell = new List<MediaCue>();
            foreach (var (_, item) in node.ShellItems.ToArray())
            {
                var cue = new MediaCue(null, supportsPlaybackMarkers: true);
                using var binder = cue.Bind(scheduler, entityFactory, actionBinderFactory, item);
                binder.InitializeLeftFromRight();
                cue.IsDeviceLocal = true;
                takenFromShell.Add(cue);
            }

            return ShellMemberSettings.From(takenFromShell);
        }

        /// <summary>
        /// A shell never applies pending settings to its imports.
        /// </summary>
        private ShellMemberSettings SettingsForRebuild => IsShell ? null : _settingsAwaitingRebuild;

        private void FinishRebuildAfterShell()
        {
            // Settings are cleared before the event is raised, so they are applied by only one
            // reconcile.
            if (_settingsAwaitingRebuild is null || IsShell)
                return;

            _settingsAwaitingRebuild = null;
            RebuiltAfterShell?.Invoke();
        }

        /// <summary>
        /// fromRow picks which side's values win at binding time. The binder is tied to the item's
        /// lifetime, and the item is recorded under the cue's ID so later passes can tell whether
        /// the binding is current.
        /// </summary>
        private void BindShellMember(MediaCue cue, IPlaylistItem item, bool fromRow, IUiScheduler scheduler, IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory)
        {
            var binder = cue.Bind(scheduler, entityFactory, actionBinderFactory, item);

            if (fromRow)
                binder.InitializeLeftFromRight();
            else
                binder.InitializeRightFromLeft();

            item.RegisterLinkedDisposable(binder);
            _keptShellItems[cue.ID] = item;
        }
    }
}
