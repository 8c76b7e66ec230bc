using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.FileSystem;
using Pro.Common.FeatureFlag;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.CoreApplication.Media.V2;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;
using ApplicationData = Pro.DO.Application.ApplicationData;
using Pro.DO;
// ReSharper disable RedundantNameQualifier

namespace ProPresenter.DO.Playlists
{
    /// <summary>
    /// Smart Playlist is a playlist created from a Folder that will auto-populate with all new media that applies to that Filter in the Playlist
    /// </summary>
    public class SmartPlaylist : VisualPlaylist
    {
        public override PlaylistType Type => PlaylistType.Smart;

        /// <summary>
        /// Smart Playlist's behavior property. Changing this property will apply new <see cref="Behavior" /> to all Playlist items 
        /// </summary>
        /// <remarks>
        /// If <see cref="Behavior" /> equals to <see cref="ImportLayer.Foreground" /> - set all items's layer to foreground and disable autoloop
        /// If <see cref="Behavior" /> equals to <see cref="ImportLayer.Background" /> - set all items's layer to background. and enable autoloop
        /// </remarks>
        public ImportLayer Behavior
        {
            get => _behavior;
            set => SetBehavior(value, true);
        }
        private ImportLayer _behavior;

        private readonly ISmartFolderRepo _repo;

        /// <summary>
        /// Selected folder for creatimg Smart Playlist
        /// </summary>
        public string TargetPath => _repo.TargetPath;

        /// <summary>State of the Smart Folder's directory on disk. <see cref="RootState"/></summary>
        public SmartPlaylistRootState RootState
        {
            get => _rootState;
            // BinState is derived from RootState, so it is re-raised with it.
            private set => SetValue(nameof(RootState), ref _rootState, value, (oldValue, newValue) => OnPropertyChanged(nameof(BinState)));
        }
        private SmartPlaylistRootState _rootState;
        private bool _awaitsSnapshot;
        private bool _snapshotHasMembers;

        /// <summary>Derives the bin-level content view state from <see cref="RootState"/>.</summary>
        public SmartPlaylistBinState BinState => _awaitsSnapshot
            ? SmartPlaylistBinState.Loading // stale root state predates a target swap
            : RootState switch
            {
                SmartPlaylistRootState.FolderEmpty => SmartPlaylistBinState.NotConfigured,
                SmartPlaylistRootState.FolderNotFound or SmartPlaylistRootState.NoAccessToFolder or SmartPlaylistRootState.NotAccessible => SmartPlaylistBinState.FolderNotFound,
                SmartPlaylistRootState.Ready when !_snapshotHasMembers => SmartPlaylistBinState.Empty,
                SmartPlaylistRootState.Ready when Collection.Count == 0 => SmartPlaylistBinState.NotLoaded,
                _ => SmartPlaylistBinState.Items
            };

        /// <summary>Whether the members list should be hidden for the current state. <see cref="HidesMembers"/></summary>
        public bool HidesMembers => BinState is SmartPlaylistBinState.Loading or SmartPlaylistBinState.NotConfigured or SmartPlaylistBinState.FolderNotFound;

        public bool IsShell { get; private set; }

        /// <inheritdoc />
        public SmartPlaylist(ISmartFolderRepo repo, UndoStack undoStack, IApp app, IMediaImportService importService, IMediaFactory mediaFactory,
            ITransitionDescriptionCollection transitionDescriptions, IFlagService flagService)
            : base(app, importService, mediaFactory, transitionDescriptions, flagService, undoStack)
        {
            _repo = repo;
            Name = _repo.Name;
        }

        public SmartPlaylist(UndoStack undoStack, IApp app, IMediaImportService importService, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions, IFlagService flagService)
            : this(new SmartFolderRepo(RelativePath.Empty()), undoStack, app, importService, mediaFactory, transitionDescriptions, flagService)
        {
        }

        /// <summary>
        /// Binds the playlist entity's link data to this playlist's Folder Directory settings.
        /// </summary>
        internal IReadOnlyObjectBinder BindSmartDirectory(IPlaylistNode.Types.IPlaylist playlist, IEntityFactory entityFactory)
        {
            var binder = new ObjectBinder<SmartPlaylist, IPlaylistNode.Types.IPlaylist>(this, playlist);
            binder.Bind<Unit, IPlaylistNode.Types.IPlaylist.Types.ILinkData>(
                null,
                entity => entity.LinkData.WhenValueChanges,
                (model, entity) =>
                {
                    var smartDirectory = FactoryExtension.Create<IPlaylistNode.Types.IPlaylist.Types.ILinkData.ISmartDirectory>(entityFactory);
                    var directoryBinder = model.CreateSmartDirectoryBinder(smartDirectory.Value);
                    // The entity's link data is filled from the model here, while the opposite
                    // direction initializes the model from the entity.
                    directoryBinder.InitializeRightFromLeft();
                    smartDirectory.RegisterLinkedDisposable(directoryBinder);
                    entity.LinkData.Set(smartDirectory);
                },
                (entity, model) =>
                {
                    // Link data that is not a smart directory is ignored.
                    if (entity.LinkData.Value is not IPlaylistNode.Types.IPlaylist.Types.ILinkData.ISmartDirectory smartDirectory)
                        return;
                    var directoryBinder = model.CreateSmartDirectoryBinder(smartDirectory.Value);
                    directoryBinder.InitializeLeftFromRight();
                    smartDirectory.RegisterLinkedDisposable(directoryBinder);
                });
            return binder;
        }

        private ObjectBinder<SmartPlaylist, Pro.Entity.IPlaylist.Types.IFolderDirectory> CreateSmartDirectoryBinder(Pro.Entity.IPlaylist.Types.IFolderDirectory directory)
        {
            var binder = new ObjectBinder<SmartPlaylist, Pro.Entity.IPlaylist.Types.IFolderDirectory>(this, directory);
            binder
                .Bind<Unit, Url>(
                    null,
                    entity => entity.SmartDirectory.WhenValueChanges,
                    (model, entity) =>
                    {
                        // A shell never writes its adopted folder back to the shared entity.
                        if (!model.IsShell)
                            entity.SmartDirectory.Set(RelativePath.Create(new RelativePath(model.TargetPath, false)));
                    },
                    (entity, model) => model.ApplySharedFolder(RelativePath.Create(entity.SmartDirectory.Value, out _)))
                .Bind<PropertyChangedEventArgs, Pro.Entity.IPlaylist.Types.IFolderDirectory.Types.ImportBehavior>(
                    model => ObservableHelpers.WhenPropertyChanges(model, nameof(Behavior)),
                    entity => entity.ImportBehavior.WhenValueChanges,
                    (model, entity) => entity.ImportBehavior.Set(model.Behavior switch
                    {
                        ImportLayer.Background => Pro.Entity.IPlaylist.Types.IFolderDirectory.Types.ImportBehavior.Background,
                        ImportLayer.Foreground => Pro.Entity.IPlaylist.Types.IFolderDirectory.Types.ImportBehavior.Foreground,
                        _ => throw new NotSupportedException()
                    }),
                    (entity, model) => model.SetBehaviorFromProjection(entity.ImportBehavior.Value switch
                    {
                        Pro.Entity.IPlaylist.Types.IFolderDirectory.Types.ImportBehavior.Background => ImportLayer.Background,
                        Pro.Entity.IPlaylist.Types.IFolderDirectory.Types.ImportBehavior.Foreground => ImportLayer.Foreground,
                        _ => throw new NotSupportedException()
                    }));
            return binder;
        }

        /// <summary>
        /// Clone this playlist
        /// </summary>
        /// <returns></returns>
        public override IPlaylist<MediaCue> Clone()
        {
            // When the repository cannot be cloned, the copy is a blank smart playlist with no
            // folder and no copied properties.
            if (_repo.Clone() is not { } clonedRepo)
                return new SmartPlaylist(UndoStack, App, ImportService, MediaFactory, TransitionDescriptions, FlagService);
            return (SmartPlaylist)CopyProperties(new SmartPlaylist(clonedRepo, UndoStack, App, ImportService, MediaFactory, TransitionDescriptions, FlagService)
            {
                Behavior = Behavior,
                Name = Name,
                IsShell = IsShell,
            });
        }

        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);
            if (e.NewItems is {} newItems)
                newItems
                    .Cast<MediaCue>()
                    .Select(cue => cue.MediaAction)
                    .NotNull()
                    .ForEach(action => action.Media.SupportsSwappingSource = false);
            // BinState depends on the collection count, so it is re-raised on every change.
            OnPropertyChanged(nameof(BinState));
        }

        protected override IEnumerable<MediaCue> TakeDropped(IEnumerable<MediaCue> items, int index)
        {
            // Smart Playlist members are folder residents owned by the scan; transferring one to
            // another list must not relocate the file or remove the resident.
            return items;
        }

        /// <summary>
        /// Applies a scan-time membership snapshot of the target folder, reconciling the Folder
        /// Directory against it.
        /// </summary>
        public void ApplyMembershipSnapshot(SmartPlaylistMembershipSnapshot snapshot)
        {
            // A shell takes on whatever root is scanned. A configured playlist ignores snapshots
            // for any other folder, so a scan from a previous target cannot change its members.
            if (IsShell)
                AdoptFolder(snapshot.RootPath);
            else if (!TargetPath.IsPathEqual(snapshot.RootPath))
                return;

            // These values are captured before the state changes, so the checks at the end notify
            // only about real transitions.
            var wasHidingMembers = HidesMembers;
            var previouslyHadMembers = _snapshotHasMembers;
            // The other states, such as no access or not accessible, leave the current members
            // untouched, so a temporary failure does not empty the list.
            if (snapshot.State is SmartPlaylistRootState.Ready or SmartPlaylistRootState.FolderNotFound or SmartPlaylistRootState.FolderEmpty)
                ReconcileMembership(snapshot);
            // The loading state is cleared only once a snapshot for the current target has been
            // applied.
            SetAwaitsSnapshot(false);
            RootState = snapshot.State;
            if (previouslyHadMembers != _snapshotHasMembers)
                OnPropertyChanged(nameof(BinState));
            // Data modification is reported only when the member list switches between hidden and
            // shown, because serialization drops members while they are hidden.
            if (wasHidingMembers != HidesMembers)
                OnDataModified();
        }

        /// <summary>
        /// Reconciles the Folder Directory against the snapshot member list: membership and order
        /// are taken from the snapshot, preserved cues keep their identity, removed members are
        /// withdrawn from the media service, and new members are imported.
        /// </summary>
        private void ReconcileMembership(SmartPlaylistMembershipSnapshot snapshot)
        {
            var includeLottie = FlagService.IsFlagEnabled(Flag.ProLotties);
            // Only valid media files are kept, and duplicates that differ in case or spelling
            // collapse to the first entry under PathKey. The resulting array order is the order
            // the playlist takes.
            var members = snapshot.MemberPaths
                .Select(path => new RelativePath(path, false))
                .Where(path => path.FullPath is { } full && MediaHelper.IsValidMediaFilenameToHandle(full, includeLottie))
                .GroupBy(PathKey, StringComparer.OrdinalIgnoreCase)
                .Select(group => group.First())
                .ToArray();
            _snapshotHasMembers = members.Length > 0;
            var membershipPathKeys = members.Select(PathKey).ToHashSet(StringComparer.OrdinalIgnoreCase);

            // A cue with no file source can never match a member, so it is removed along with cues
            // whose file has left the folder.
            var removed = Collection.Where(cue => cue.MediaAction?.FileMedia?.SourceFile is not { } source || !membershipPathKeys.Contains(PathKey(source))).ToArray();
            // Removed cues are withdrawn from the media service before they leave the collection,
            // and they are not re-added anywhere.
            removed.SelectMany(cue => cue.Actions.OfType<MediaAction>()).Select(action => action.Media).OfType<ITrackedMedia>().ForEach(media => media.WithdrawFromMediaService(false));
            RemoveItems(removed, false);

            // The lookup is built after removal, so every cue in it is a current member. When two
            // cues share a key, only the first is treated as preserved.
            var preservedByPathKey = Collection
                .Select(cue => (cue, source: cue.MediaAction?.FileMedia?.SourceFile))
                .Where(item => item.source is not null)
                .GroupBy(item => PathKey(item.source!), StringComparer.OrdinalIgnoreCase)
                .ToDictionary(group => group.Key, group => group.First().cue, StringComparer.OrdinalIgnoreCase);
            var index = 0;
            foreach (var member in members)
            {
                // Everything before index is already in snapshot order. A preserved cue is moved
                // into slot index, so a cue that is already in place costs no move. For example,
                // with members [b, a] and a collection of [a, b], b moves from 1 to 0 and a is
                // then found at 1.
                if (preservedByPathKey.TryGetValue(PathKey(member), out var preserved))
                {
                    if (!ReferenceEquals(Collection[index], preserved))
                        Collection.Move(Collection.IndexOf(preserved), index);
                    index++;
                    continue;
                }

                // AddFile can decline a member without throwing. The count check detects that
                // case, and index stays put so the next member takes the same slot.
                var countBeforeAdd = Collection.Count;
                AddFile(member, false, index, false, true);
                if (Collection.Count <= countBeforeAdd)
                    continue;

                (Collection[index].MediaAction?.Media as ITrackedMedia)?.AddToMediaService(false);
                // A shell does not own its folder, so the cues it imports are device-local.
                Collection[index].IsDeviceLocal = IsShell;
                index++;
            }
        }

        public override Playlist ProtoSerialize()
        {
            var playlist = base.ProtoSerialize();
            // Members are not persisted while they are hidden, so a stale list from a missing or
            // unconfigured folder is never saved.
            if (HidesMembers)
                playlist.Items.Items.Clear();
            playlist.SmartDirectory = new()
            {
                SmartDirectory = _repo.Serialize(),
                ImportBehavior = Behavior switch
                {
                    ImportLayer.Background => Playlist.Types.FolderDirectory.Types.ImportBehavior.Background,
                    ImportLayer.Foreground => Playlist.Types.FolderDirectory.Types.ImportBehavior.Foreground,
                    _ => throw new NotSupportedException()
                }
            };
            return playlist;
        }

        /// <inheritdoc />
        public override void ProtoDeserialize(Playlist data, ApplicationData? applicationData, bool removeExisting = true)
        {
            base.ProtoDeserialize(data, applicationData, removeExisting);
            // Behavior is applied without reporting a modification, because loading should not
            // mark the playlist as changed.
            SetBehavior(data.SmartDirectory.ImportBehavior switch
            {
                Playlist.Types.FolderDirectory.Types.ImportBehavior.Background => ImportLayer.Background,
                Playlist.Types.FolderDirectory.Types.ImportBehavior.Foreground => ImportLayer.Foreground,
                _ => throw new NotSupportedException()
            }, false);
            _repo.Deserialize(data.SmartDirectory);
            // The restored folder has not been scanned yet, so any earlier state is reset.
            RootState = SmartPlaylistRootState.Initial;
            OnPropertyChanged(nameof(TargetPath));
        }

        /// <inheritdoc />
        protected override void ApplyImportSettings(MediaCue mediaCue)
        {
            base.ApplyImportSettings(mediaCue);
            // Smart playlists use playlist-level behavior to apply presentation settings to all items
            SetDefaults(Behavior, mediaCue);
        }

        /// <summary>
        /// Set Smart Playlist's target folder
        /// </summary>
        /// <param name="folder">Folder selected by user</param>
        public void SetTargetFolder(RelativePath folder)
        {
            // Loading is entered only when the folder actually changes. Setting the same folder
            // again keeps the current state and members.
            if (!TargetPath.IsPathEqual(folder.FullPath ?? string.Empty))
            {
                SetAwaitsSnapshot(true);
                RootState = SmartPlaylistRootState.Initial;
            }
            _repo.SetTargetFolder(folder);
            OnPropertyChanged(nameof(TargetPath));
            OnDataModified();
        }

        public void MakeShell()
        {
            IsShell = true;
        }

        /// <summary>
        /// Applies a collection-shared Folder Directory link (or its revocation). Revoking the link
        /// turns this playlist into a shell whose cues are marked device-local.
        /// </summary>
        /// <param name="folder">The shared folder, or an empty path to revoke the link.</param>
        internal void ApplySharedFolder(RelativePath folder)
        {
            // An empty or whitespace path revokes the link. The cues stay but become device-local,
            // and a playlist that is already a shell is left as it is.
            if (string.IsNullOrWhiteSpace(folder.FullPath))
            {
                if (!IsShell)
                {
                    MakeShell();
                    Collection.ForEach(cue => cue.IsDeviceLocal = true);
                    OnDataModified();
                }
                return;
            }
            // The shell flag is cleared before SetTargetFolder so that the target path is written
            // back to the entity again.
            IsShell = false;
            SetTargetFolder(folder);
        }

        /// <summary>Adopts the scanned root as this playlist's target (shell bin-open discovery).</summary>
        private void AdoptFolder(string rootPath)
        {
            if (TargetPath.IsPathEqual(rootPath))
                return;
            // IsShell keeps the claim: adopting the sender's folder doesn't make the cues locally owned.
            _repo.SetTargetFolder(new RelativePath(rootPath, false));
            OnPropertyChanged(nameof(TargetPath));
        }

        /// <summary>Marks the playlist as waiting for the first snapshot of a new target folder.</summary>
        private void SetAwaitsSnapshot(bool awaitsSnapshot)
            => SetValue(nameof(BinState), ref _awaitsSnapshot, awaitsSnapshot);

        /// <summary>
        /// Applies a behavior received from the linked Folder Directory entity without reporting
        /// a data modification.
        /// </summary>
        internal void SetBehaviorFromProjection(ImportLayer behavior)
        {
            // Unlike SetBehavior, this does not report a modification. Existing cues are restyled
            // only for a shell, whose cues are not governed by the local playlist.
            SetValue(nameof(Behavior), ref _behavior, behavior, (_, value) =>
            {
                if (IsShell)
                    Collection.ForEach(cue => SetDefaults(value, cue));
            });
        }

        private void SetBehavior(ImportLayer behavior, bool reportDataModified)
        {
            SetValue(nameof(Behavior), ref _behavior, behavior, (_, value) =>
            {
                // Every existing cue is restyled on each change, not only new imports.
                Collection.ForEach(cue => SetDefaults(value, cue));
                if (reportDataModified)
                    OnDataModified();
            });
        }

        /// <summary>Normalized identity of a folder-member path, used to match snapshot entries to preserved cues.</summary>
        private static string PathKey(RelativePath path)
        {
            var fullPath = path.FullPath ?? string.Empty;
            // When normalization fails, the raw path is used as the key. A missing path gives an
            // empty key.
            return fullPath.TryNormalizePath(out var normalized, true) ? normalized : fullPath;
        }

        /// <summary>
        /// A cue without a media action is left untouched. Any layer other than Background counts
        /// as Foreground.
        /// </summary>
        private static void SetDefaults(ImportLayer importLayer, MediaCue mediaCue)
        {
            if (mediaCue.MediaAction is not { } action)
                return;

            action.TriggerLayer = importLayer switch
            {
                ImportLayer.Background => TriggerLayer.Background,
                _ => TriggerLayer.Foreground
            };
            if (action.Media is ITransportMedia transport)
            {
                transport.Transport.PlaybackBehaviorType = importLayer == ImportLayer.Background
                    ? Pro.ssAPI.PlaybackBehaviorType.PlaylistBackgroundLoop
                    : Pro.ssAPI.PlaybackBehaviorType.PlaylistForegroundContinue;
            }
        }
    }
}
