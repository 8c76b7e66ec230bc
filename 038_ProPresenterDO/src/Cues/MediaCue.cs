/*
 * Implements a playlist cue built around media actions. It picks which of its actions count as the
 * primary, inspected, stream and duration actions, and re-raises all of those derived properties
 * whenever its Actions collection changes. Actions entering or leaving pass through an action
 * gateway and media service registration, and SetupAction/TeardownAction attach and detach change
 * handlers on each media action, its media and its transport. Loop settings and completion targets
 * are adjusted so that a looping media does not sit alongside a completion target. Binding to
 * stored entities goes through CreateActionsBinder, which can postpone loading actions until
 * LoadActions, keeping the stored cue meanwhile so MediaSourceFile still answers, while a nested
 * binder factory tells each media action binder whether that action is the cue's own.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Threading;
using ProPresenter.DO.Actions;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.DO.Triggering.CompletionTargets;
using ProPresenterCore.ProCore.Interop;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.ssAPI;
using IAction = Pro.DO.Triggering.IAction;
using PlaylistItem = Pro.SerializationInterop.RVProtoData.PlaylistItem;

namespace ProPresenter.DO.Cues
{
    /// <summary>
    /// A cue whose Type is Media; most of its public surface is derived on each read from the
    /// current Actions list rather than stored.
    /// </summary>
    public class MediaCue : ProPresenterCue, IMediaCue, IFileResource, IActionRepository, ICloneable<MediaCue>, ITimelineItem, ITriggerable, INotifyPropertyChanged, IActionNameOwner
    {
        public override CueType Type => CueType.Media;
        IEnumerable<IAction> IActionRepository.Actions => Actions;
        /// <summary>
        /// The first MediaAction in Actions, or null; many properties below build on it.
        /// </summary>
        public MediaAction MediaAction => Actions.FirstOrDefaultOf<MediaAction>();

        /// <summary>Whether the cue's media action is valid; false without one.</summary>
        public bool IsValid => MediaAction?.IsValid == true;
        public bool IsDeviceLocal { get; set; }

        /// <summary>
        /// True when any media action, not just the first, holds UnsupportedMedia.
        /// </summary>
        public bool HoldsUnsupportedMedia =>
            Actions.OfType<MediaAction>().Any(action => action.Media is UnsupportedMedia);

        /// <summary>
        /// Prefers the first visual media action and falls back to MediaAction, so for actions
        /// [audio, video] this returns the video action while MediaAction returns the audio one.
        /// </summary>
        public MediaAction PrimaryMediaAction =>
            Actions.OfType<MediaAction>().FirstOrDefault(a => a.IsVisualMedia) ?? MediaAction;

        /// <summary>
        /// Falls back from the primary media action to the first live video action, then to the
        /// first action of any kind; null only when Actions is empty.
        /// </summary>
        public IAction PrimaryAction =>
            PrimaryMediaAction
            ?? Actions.FirstOrDefault(a => a.ActionType == ActionType.LiveVideo)
            ?? Actions.FirstOrDefault();
        /// <summary>
        /// The first media action that carries an APlay stream item id, whatever its media type.
        /// </summary>
        public MediaAction APlayStreamAction => Actions.OfType<MediaAction>().FirstOrDefault(a => a.APlayStreamItemId != null);

        // Mirrors the inspector rows: APlay stream row first for Play Media image cues.
        private MediaAction APlayImageAudio =>
            PrimaryMediaAction is { Media.MediaType: MediaType.Image } && APlayStreamAction is { IsAudioMedia: true } a ? a : null;

        /// <summary>
        /// Two entries, the APlay audio then the primary image, when APlayImageAudio applies;
        /// otherwise just the primary, or an empty list when no media action exists.
        /// </summary>
        public IReadOnlyList<MediaAction> InspectedActions =>
            APlayImageAudio is { } a && PrimaryMediaAction is { } b ? [a, b] :
            PrimaryMediaAction is { } primary ? [primary] : [];

        /// <summary>
        /// Duration comes from the APlay audio when the primary media is an image, since the image
        /// itself has no running time; otherwise from MediaAction.
        /// </summary>
        public MediaAction DurationAction => APlayImageAudio ?? MediaAction;
        public bool HasPrimaryMedia => PrimaryMediaAction != null;
        /// <summary>
        /// False when no primary media action exists.
        /// </summary>
        public bool ShowsDuration => PrimaryMediaAction?.HasDuration ?? false;
        public bool ShowsAPlayLocation => APlayStreamAction != null;

        /// <summary>
        /// The first media action holding HLS stream media or audio marked as a stream.
        /// </summary>
        public MediaAction StreamAction => Actions.OfType<MediaAction>().FirstOrDefault(a => a.HlsStreamMedia != null || a.AudioMedia?.IsStream == true);
        public bool HasStreamAction => StreamAction != null;
        /// <summary>
        /// Built only when both a stream action and a layer exist, pairing the layer with the
        /// stream media's ID.
        /// </summary>
        public PlaylistStreamTarget? StreamTarget => StreamAction is { } a && StreamLayer is { } layer ? new (layer, a.Media.ID) : null;
        /// <summary>
        /// HLS is tested first and always goes to the background layer; streamed audio maps its
        /// audio type to a layer; anything else yields null.
        /// </summary>
        public ProLayerIndex? StreamLayer =>
            StreamAction is { HlsStreamMedia: not null } ? ProLayerIndex.Background :
            StreamAction?.AudioMedia is { } a ? a.AudioType.ToProLayerIndex() : null;

        public bool HasActions => Actions.Count > 0;

        /// <summary>
        /// When set and the cue still has no actions when bound from stored data, loading is
        /// postponed until LoadActions or until the cue is written back to the entity.
        /// </summary>
        public bool DefersActions { get; init; }

        /// <summary>
        /// The actions this cue holds now.
        /// </summary>
        public IEnumerable<IAction> LoadedActions => Actions;

        /// <summary>
        /// The stored cue whose actions stand in while a deferring cue has not loaded them.
        /// </summary>
        private Pro.Entity.ICue? StoredWhileDeferred => _storedWhileDeferred;

        /// <summary>
        /// Set only by the binder when it defers; cleared by LoadFromRight.
        /// </summary>
        private Pro.Entity.ICue? _storedWhileDeferred;
        /// <summary>
        /// The pending load, or null when nothing is deferred; LoadActions and the right-from-left
        /// initialization both invoke it.
        /// </summary>
        private System.Action? _loadDeferredActions;

        /// <summary>
        /// Pins every media action's media to its source file. Sticky: actions added later are pinned too.
        /// </summary>
        internal bool KeepsMediaSource
        {
            get => _keepsMediaSource;
            set
            {
                // Setting false only stops pinning new actions; actions already pinned keep
                // swapping turned off.
                _keepsMediaSource = value;
                if (value)
                    LoadedActions.OfType<MediaAction>().ForEach(KeepSource);
            }
        }

        /// <summary>
        /// Captured at construction; SupportsPlaybackMarkers also needs the media type to be video
        /// or audio.
        /// </summary>
        private readonly bool _supportsPlaybackMarkers;
        /// <summary>
        /// Wraps the Actions collection and decides on insert which existing actions become
        /// incompatible.
        /// </summary>
        private readonly IActionGateway _actionGateway;
        /// <summary>
        /// The media action currently told that this cue owns its name, kept so the claim can be
        /// released when MediaAction changes.
        /// </summary>
        private MediaAction _nameOwnedAction;
        private bool _keepsMediaSource;
        /// <summary>
        /// True only while CloneForProContentPlacement copies properties, so inserted media skips
        /// media service registration.
        /// </summary>
        private bool _suppressMediaRegistration;

        public bool HasNonSlideAction => Actions.Any(a => a.ActionType != ActionType.Slide);
        public LiveVideoInput LiveVideoInput => (MediaAction?.Media as LiveVideoMedia)?.LiveVideo.Input;
        /// <summary>
        /// Fixed 16:9, about 1.778, regardless of the media.
        /// </summary>
        public double ThumbnailAspectRatio => 16d / 9d;
        public TimelineItemType TimelineItemType => TimelineItemType.VisualMedia;
        /// <summary>
        /// Never null; an empty relative path stands in when no source file is known.
        /// </summary>
        public RelativePath Path => MediaSourceFile ?? RelativePath.Empty();
        /// <summary>
        /// While deferred, reads the first stored action whose type data is media and asks
        /// FileProperties for its stored source file; once loaded, uses the first media action's
        /// file media. Null when neither yields a media.
        /// </summary>
        public RelativePath MediaSourceFile =>
            StoredWhileDeferred is { } cue
                ? cue.Actions.Items.Select(static action => action.ActionTypeData.Value as global::Pro.Entity.IAction.Types.IActionTypeData.IMedia)
                    .Select(data => data?.Value.Element.Value)
                    .FirstOrDefault(static element => element != null) is { } media
                    ? FileProperties.StoredSourceFile(media)
                    : null
                : MediaAction?.FileMedia?.SourceFile;

        /// <summary>
        /// Requires the constructor flag and a first media action whose media is video or audio;
        /// images or live video give false.
        /// </summary>
        public bool SupportsPlaybackMarkers =>
            _supportsPlaybackMarkers && MediaAction?.Media != null
                                     && (MediaAction.Media.MediaType == MediaType.Video || MediaAction.Media.MediaType == MediaType.Audio);

        /// <summary>
        /// Relayed from every attached media action's VisualInvalidated through
        /// OnVisualInvalidated.
        /// </summary>
        public event Action VisualInvalidated;

        /// <summary>
        /// Creates an empty cue; Clone and the placement clone start from this.
        /// </summary>
        public MediaCue() : this(null)
        {
        }

        /// <summary>
        /// The gateway and the CollectionChanged subscription are set up before AddAction so the
        /// first action already gets SetupAction and name ownership. UndoStack comes from the
        /// action and stays null without one; using on a null value is a no-op in C#.
        /// </summary>
        public MediaCue(MediaAction action, bool supportsPlaybackMarkers = true) : base(true)
        {
            _actionGateway = new ActionGateway(Actions);
            Actions.CollectionChanged += Actions_CollectionChanged;
            UndoStack = action?.UndoStack;

            using (UndoStack?.StartIgnoreFlowContext())
            {
                if(action != null)
                {
                    // The name is copied before the action is added, so the cue starts with the
                    // media's name.
                    Name = action.Name;
                    AddAction(action);
                }

                CompletionAction = CompletionAction.First;
                // Pairs a MediaAction property name with the cue property that must be re-raised
                // when it changes, for the RaiseLinkedValues handler attached in SetupAction.
                LinkProperties(nameof(MediaAction.HasDuration), nameof(ShowsDuration));
                LinkProperties(nameof(MediaAction.IsValid), nameof(IsValid));

                // Assigned after AddAction, so SupportsPlaybackMarkers reads false while the first
                // action is being added.
                _supportsPlaybackMarkers = supportsPlaybackMarkers;
            }
        }

        /// <summary>
        /// A null media yields an empty cue with no action and no undo stack.
        /// </summary>
        public MediaCue(IApp app, MediaBase media, ITransitionDescriptionCollection transitionDescriptions, bool supportsPlaybackMarkers = true) :
            this(media == null ? null : new MediaAction(media, app, transitionDescriptions), supportsPlaybackMarkers)
        {
        }

        /// <summary>
        /// Removed actions are torn down before new ones are set up, then name ownership is moved
        /// to the possibly new MediaAction, and finally every derived property is re-raised, since
        /// any of them can change with the list.
        /// </summary>
        void Actions_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            e.OldItems?.OfType<MediaAction>().ForEach(TeardownAction);
            e.NewItems?.OfType<MediaAction>().ForEach(SetupAction);

            OwnNameOfOwnAction();

            OnPropertyChanged(nameof(MediaAction));
            OnPropertyChanged(nameof(PrimaryMediaAction));
            OnPropertyChanged(nameof(PrimaryAction));
            OnPropertyChanged(nameof(InspectedActions));
            OnPropertyChanged(nameof(DurationAction));
            OnPropertyChanged(nameof(HasPrimaryMedia));
            OnPropertyChanged(nameof(ShowsDuration));
            OnPropertyChanged(nameof(ShowsAPlayLocation));
            OnPropertyChanged(nameof(HasActions));
            OnPropertyChanged(nameof(Path));
            OnPropertyChanged(nameof(LiveVideoInput));
            OnPropertyChanged(nameof(SupportsPlaybackMarkers));
            OnPropertyChanged(nameof(IsValid));
        }

        /// <summary>
        /// Pins an action's media to its source file by turning off source swapping.
        /// </summary>
        private static void KeepSource(MediaAction action) => action.Media.SupportsSwappingSource = false;

        /// <summary>
        /// Mirrors SetupAction handler for handler; the transport is read from the media at
        /// teardown time.
        /// </summary>
        void TeardownAction(MediaAction action)
        {
            var media = action.Media;
            var transport = (media as ITransportMedia)?.Transport;

            action.PropertyChanged -= RaiseLinkedValues;
            action.VisualInvalidated -= OnVisualInvalidated;
            media.PropertyChanged -= RaiseLinkedValues;

            if (transport != null)
                transport.PropertyChanged -= RaiseLinkedValues;
        }

        /// <summary>
        /// Pins the source first when KeepsMediaSource is on, then listens to the action, its
        /// media, and its transport when the media is ITransportMedia with a transport.
        /// </summary>
        void SetupAction(MediaAction action)
        {
            if (_keepsMediaSource)
                KeepSource(action);

            var media = action.Media;
            var transport = (media as ITransportMedia)?.Transport;

            action.PropertyChanged += RaiseLinkedValues;
            action.VisualInvalidated += OnVisualInvalidated;
            media.PropertyChanged += RaiseLinkedValues;

            if (transport != null)
                transport.PropertyChanged += RaiseLinkedValues;
        }

        /// <summary>
        /// Blank values are ignored; the name is re-announced instead.
        /// </summary>
        public override string Name
        {
            get => base.Name;
            set
            {
                // Trims before storing, so "  Intro  " is stored as "Intro", while null or an
                // all-whitespace value leaves the old name and only raises Name again.
                var name = value?.Trim() ?? string.Empty;

                if (string.IsNullOrEmpty(name))
                    OnPropertyChanged(nameof(Name));
                else
                    base.Name = name;
            }
        }

        /// <summary>
        /// Only the name-owning media action is told that the cue's name changed.
        /// </summary>
        protected override void OnNameChanged(string oldName, string newName) => _nameOwnedAction?.OnOwnedNameChanged();

        /// <summary>
        /// Keeps exactly one media action, the current MediaAction, marked as owned by this cue:
        /// the previous owner is released with OwnNameBy(null) before the new one is claimed.
        /// </summary>
        private void OwnNameOfOwnAction()
        {
            var action = MediaAction;

            // Returns early when MediaAction is unchanged, so the same action is not released and
            // claimed again.
            if (ReferenceEquals(action, _nameOwnedAction))
                return;

            _nameOwnedAction?.OwnNameBy(null);
            _nameOwnedAction = action;
            action?.OwnNameBy(this);
        }

        protected override void OnInsertAction(bool userInitiated, IAction action, bool addMediaReferences = false)
        {
            if (action is MediaAction media)
            {
                // Media whose file has ProContentFileProperties as remote properties is registered
                // even when media references were not requested.
                var live = media.Media is IFileMedia { File.RemoteProperties: ProContentFileProperties };

                if (!_suppressMediaRegistration)
                {
                    // Registration needs tracked media and either an explicit request or such
                    // content-file media.
                    if (media.Media is ITrackedMedia tracked && (addMediaReferences || live))
                        tracked.AddToMediaServiceAndApplyTransform(userInitiated);
                }
            }

            // The gateway may report actions already in the cue that conflict with the incoming
            // one; those are removed right away.
            _actionGateway.HandleIncoming(action, out var incompatible);
            RemoveActions(incompatible);
        }

        /// <summary>
        /// The gateway sees the outgoing action first, then tracked media is removed from the media
        /// service.
        /// </summary>
        protected override void OnRemoveAction(IAction action)
        {
            _actionGateway.HandleOutgoing(action);

            if (action is MediaAction { Media: ITrackedMedia media })
                media.RemoveFromMediaService(false, true);
        }

        public bool CanAddAction(object data) => _actionGateway.CanAddAction(data);
        public bool CanAssign(object data, IAction action) => this.CanAssignData(data, action);
        /// <summary>
        /// Replacement is always allowed, unlike adding, which the gateway checks.
        /// </summary>
        public bool CanReplace(object data) => true;

        /// <summary>
        /// Carries a cached thumbnail id from a source cue's drawing to the drawing among its copied actions.
        /// </summary>
        public static void CopyCachedThumbnail(Cue source, IReadOnlyList<IAction> copies)
        {
            // Returns unless the source's first drawing media action has a thumbnail id.
            if (source.Actions.OfType<MediaAction>().FirstOrDefault(m => m.Media is IDrawMedia)?.Media is not IDrawMedia { Drawing.ThumbnailId: { } thumbnailId })
                return;

            // Only the first drawing among the copies receives the id; copies without a drawing
            // are left as they are.
            if (copies.OfType<MediaAction>().FirstOrDefault(m => m.Media is IDrawMedia)?.Media is IDrawMedia draw)
                draw.Drawing.ThumbnailId = thumbnailId;
        }

        /// <summary>
        /// Clears the completion target when the media is set to loop.
        /// </summary>
        public void ClearCompletionTargetIfLooping()
        {
            // Nothing to clear when there is no completion target.
            if (CompletionTarget.Type == CompletionTargetType.None)
                return;

            // Clears the target when the transport is set to Loop, or when the media is video with
            // soft loop on even though the transport is not set to Loop.
            if (MediaAction?.Media is ITransportMedia transport
                && (transport.Transport.PlaybackBehaviorType == PlaybackBehaviorType.Loop
                    || MediaAction?.Media is IVideoMedia { Video.SoftLoop: true }))
            {
                CompletionTarget = new NoTarget();
            }
        }

        protected override void OnCompletionTargetChanged(CompletionTargetBase oldCompletionTarget, CompletionTargetBase newCompletionTarget)
        {
            // The reverse rule: setting a real completion target on looping video or HLS media
            // turns the looping off instead of dropping the target.
            if (newCompletionTarget.Type != CompletionTargetType.None
                && MediaAction?.Media is ITransportMedia { Transport.PlaybackBehaviorType: PlaybackBehaviorType.Loop } transport
                && (MediaAction.Media is IVideoMedia || MediaAction.Media is HlsStreamMedia))
            {
                // Only video has a soft loop to turn off; HLS media only gets its transport
                // changed.
                if (MediaAction.Media is IVideoMedia video)
                    video.Video.SoftLoop = false;

                // Don't let the transport loop while something responds to finishing.
                transport.Transport.PlaybackBehaviorType = PlaybackBehaviorType.Stop;
            }
        }

        /// <summary>
        /// Explicit typed clone that casts the result of Clone.
        /// </summary>
        MediaCue ICloneable<MediaCue>.Clone() => (MediaCue)Clone();

        public override Cue Clone()
        {
            // Starts from an empty cue, so the copy gets its actions only through CopyProperties.
            var cue = new MediaCue();

            return CopyProperties(cue);
        }

        /// <summary>
        /// Creates a copy without registering its media with the media service,
        /// so the copy does not take ownership of the source media.
        /// </summary>
        public MediaCue CloneForProContentPlacement()
        {
            // The flag is set in the initializer, before any action is copied, so insertions
            // during CopyProperties skip media service registration.
            var cue = new MediaCue { _suppressMediaRegistration = true };

            try
            {
                return CopyProperties(cue);
            }
            finally
            {
                // Reset in finally, even if copying throws, so later insertions into the copy
                // register normally.
                cue._suppressMediaRegistration = false;
            }
        }

        public MediaCue CloneForClipboard()
        {
            // IsDeviceLocal is set from this cue after Clone, only for clipboard copies.
            var clone = (MediaCue)Clone();
            clone.IsDeviceLocal = IsDeviceLocal;
            return clone;
        }

        /// <summary>
        /// The playlist item carries the serialized cue as its Cue.
        /// </summary>
        protected override void OnProtoSerializePlaylistItem(PlaylistItem playlistItem) =>
            playlistItem.Cue = Serialize();

        protected override void OnProtoDeserializePlaylistItem(PlaylistItem playlistItem, ApplicationData applicationData)
        {
            // The first stored action that carries media.
            var media = playlistItem.Cue.Actions.FirstOrDefault(a => a.Media != null);
            // The cue's stored name wins; the playlist item name is used only when the cue name is
            // empty.
            var resolvedName = string.IsNullOrEmpty(playlistItem.Cue.Name) ? playlistItem.Name : playlistItem.Cue.Name;

            // Carry item name into media action in case media element does not hold it.
            if (media != null && media.Name != resolvedName)
            {
                // Example: cue name empty, item name "Walk-in", media name empty: the media and
                // the cue both become "Walk-in". A media that already has its own name keeps it,
                // though the cue still takes the resolved name.
                if (string.IsNullOrEmpty(media.Name) && !string.IsNullOrEmpty(resolvedName))
                    media.Name = resolvedName;
                playlistItem.Cue.Name = resolvedName;
            }

            // Deserializes from the playlist item's cue after its names are adjusted.
            Deserialize(playlistItem.Cue, applicationData);

            // Audio counterpart to OnCompletionTargetChanged: a looping audio cue that targets
            // another cue is switched to Stop.
            if (MediaAction?.Media.MediaType == MediaType.Audio &&
                CompletionTarget.Type == CompletionTargetType.Cue &&
                MediaAction.AudioMedia is { Transport.PlaybackBehaviorType: PlaybackBehaviorType.Loop })
            {
                MediaAction.AudioMedia.Transport.PlaybackBehaviorType = PlaybackBehaviorType.Stop;
            }
        }

        /// <summary>
        /// Internal entry point that runs the same playlist item deserialization.
        /// </summary>
        internal void OnDeserializeMediaPlaylistItem(PlaylistItem playlistItem, ApplicationData applicationData) =>
            OnProtoDeserializePlaylistItem(playlistItem, applicationData);

        /// <summary>
        /// Re-raises a media action's visual invalidation as the cue's own event.
        /// </summary>
        void OnVisualInvalidated() => VisualInvalidated?.Invoke();

        /// <summary>
        /// Explicit interface members forward to the inherited action methods.
        /// </summary>
        void IActionRepository.AddAction(IAction action, bool addMediaReferences = false) =>
            AddAction(action, addMediaReferences);
        void IActionRepository.RemoveAction(IAction action) => RemoveAction(action);
        void IActionRepository.RemoveActions(IEnumerable<IAction> actions) => RemoveActions(actions);
        void IActionRepository.InsertActions(IEnumerable<IAction> actions, int index, bool addMediaReferences = false) =>
            InsertActions(actions, index, addMediaReferences);

        /// <summary>
        /// Exposes the inherited IsEnabled through ITimelineItem.
        /// </summary>
        bool ITimelineItem.IsEnabled => IsEnabled;

        /// <inheritdoc />
        public override Pro.Common.ObjectBinding.IReadOnlyObjectBinder<ProPresenterCue, Pro.Entity.IPlaylistItem> Bind(Pro.Common.Dispatcher.IUiScheduler? scheduler, Pro.Entity.IEntityFactory? entityFactory, Pro.DO.Triggering.IActionBinderFactory? actionBinderFactory, Pro.Entity.IPlaylistItem right)
            => CreatePlaylistItemBinder(right, CreateActionsBinder(scheduler!, entityFactory!, actionBinderFactory!,
                EnsureItemType<Pro.Entity.IPlaylistItem.Types.IItemType.ICue, global::Pro.Entity.ICue>(entityFactory!, right).Value));

        /// <inheritdoc />
        public override Pro.Common.ObjectBinding.IReadOnlyObjectBinder<ProPresenterCue, Pro.Entity.IPlaylistNode> Bind(Pro.Common.Dispatcher.IUiScheduler? scheduler, Pro.Entity.IEntityFactory? entityFactory, Pro.DO.Triggering.IActionBinderFactory? actionBinderFactory, Pro.Entity.IPlaylistNode right)
        {
            // Makes sure the node's item type holds a cue entity, returning that item for the node
            // binder.
            var itemType = EnsureItemType<Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType.ICue, global::Pro.Entity.ICue>(entityFactory!, right, out var item);
            return CreatePlaylistNodeBinder(right, item, CreateActionsBinder(scheduler!, entityFactory!, actionBinderFactory!, itemType.Value));
        }

        /// <summary>
        /// Binds the cue's actions to the actions of <paramref name="right"/>: from the cue, the entity
        /// gets one action per cue action in order; from the entity, each stored action is matched to
        /// the cue action of its id, or created and added.
        /// </summary>
        private ObjectBinder<MediaCue, global::Pro.Entity.ICue> CreateActionsBinder(IUiScheduler scheduler, IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory, global::Pro.Entity.ICue right)
        {
            // Wraps the given binder factory so media action binders learn whether their action is
            // the cue's own; disposed with the returned binder.
            var factory = new CueNamedActionBinderFactory(scheduler, entityFactory, actionBinderFactory, this);
            // Holds one binder per action; Clear on a CompositeDisposable disposes what it holds,
            // so each rebuild drops the old binders.
            var actionBinders = new System.Reactive.Disposables.CompositeDisposable();
            return new ObjectBinder<MediaCue, global::Pro.Entity.ICue>(this, right)
                .DoOnInitializeRightFromLeft(() =>
                {
                    // Deferred actions are loaded first, so the stored ones are not written over.
                    _loadDeferredActions?.Invoke();
                    actionBinders.Clear();
                    // A snapshot, so the same list drives both SynchronizeFrom and the pairing
                    // below.
                    var actions = Actions.ToList();
                    // Matches each stored action to a cue action by uuid equal to ID, creating new
                    // entities for unmatched ones.
                    right.Actions.SynchronizeFrom(actions, (a, e) => e.Uuid.Value == a.ID, _ => entityFactory.Create<global::Pro.Entity.IAction>(), null);
                    // Pairs actions and entities by position, relying on SynchronizeFrom to leave
                    // right.Actions in the order of the cue's actions.
                    foreach (var (action, entity) in actions.Zip(right.Actions.Items))
                    {
                        var binder = factory.CreateBinder(action, entity);
                        binder.InitializeRightFromLeft();
                        actionBinders.Add(binder);
                    }
                })
                .DoBeforeInitializeLeftFromRight(() =>
                {
                    // A cue that defers its actions keeps the stored cue until LoadActions.
                    if (DefersActions && Actions.Count == 0 && _storedWhileDeferred is null)
                    {
                        // Defers only when DefersActions is set, nothing is loaded and no deferral
                        // is pending; a second bind while deferring loads at once.
                        _storedWhileDeferred = right;
                        _loadDeferredActions = LoadFromRight;
                        return;
                    }
                    LoadFromRight();
                })
                .RegisterChildDisposable(actionBinders)
                .RegisterChildDisposable(factory);

            // Clears the deferral first, so MediaSourceFile switches to the loaded actions and
            // later LoadActions calls do nothing.
            void LoadFromRight()
            {
                _storedWhileDeferred = null;
                _loadDeferredActions = null;
                actionBinders.Clear();
                foreach (var entity in right.Actions.Items)
                {
                    // An action already in the cue with the stored id is reused rather than
                    // duplicated.
                    var action = Actions.FirstOrDefault(a => a.ID == entity.Uuid.Value);
                    if (action is null && actionBinderFactory.TryCreateAction(entity, out var created))
                    {
                        AddAction(created);
                        action = created;
                    }
                    // Stored actions that the factory cannot build are skipped and get no binder.
                    if (action is null)
                        continue;
                    var binder = factory.CreateBinder(action, entity);
                    binder.InitializeLeftFromRight();
                    actionBinders.Add(binder);
                }
            }
        }

        /// <summary>
        /// Loads the actions a deferring cue has not loaded yet from its stored cue.
        /// </summary>
        public override void LoadActions() => _loadDeferredActions?.Invoke();

        /// <summary>
        /// Forwards every call to the inner factory, but gives media action binders a predicate
        /// that is true for media actions other than the cue's own.
        /// </summary>
        private sealed class CueNamedActionBinderFactory(
            IUiScheduler scheduler,
            IEntityFactory entityFactory,
            IActionBinderFactory inner,
            MediaCue cue) : IActionBinderFactory, IDisposable
        {
            /// <summary>
            /// The media action that claimed ownership while the cue had no MediaAction; cleared on
            /// the next change to Actions.
            /// </summary>
            private MediaAction _gaining;

            public IReadOnlyObjectBinder<IAction, global::Pro.Entity.IAction> CreateBinder(IAction left, global::Pro.Entity.IAction right)
            {
                if (left is not MediaAction media)
                    return inner.CreateBinder(left, right);

                return MediaAction.CreateBinder(scheduler, entityFactory, inner, media, right, () => !IsTheCuesOwn(media, right));
            }

            /// <summary>
            /// Unsubscribes EndClaim in case a claim is still pending when the binder goes away.
            /// </summary>
            public void Dispose() => cue.Actions.CollectionChanged -= EndClaim;

            private bool IsTheCuesOwn(MediaAction media, global::Pro.Entity.IAction right)
            {
                // With an own media action, a binder's action counts as the cue's own when it is
                // that action or its entity has the same id.
                if (cue.MediaAction is { } own)
                    return ReferenceEquals(own, media) || own.ID == right.Uuid.Value;

                // No own media action yet: the first media action to ask claims the cue.
                if (Interlocked.CompareExchange(ref _gaining, media, null) is { } claimed)
                    return ReferenceEquals(claimed, media);

                // Expire the claim on the next change to the cue's actions.
                cue.Actions.CollectionChanged += EndClaim;

                // Only the first caller, which won the exchange and subscribed EndClaim, reaches
                // here. For example, with an empty cue, A asks first and gets true, B then gets
                // false, and A stays the winner until Actions next changes.
                return true;
            }

            /// <summary>
            /// Runs once, since it unsubscribes itself before clearing the claim.
            /// </summary>
            private void EndClaim(object sender, NotifyCollectionChangedEventArgs e)
            {
                cue.Actions.CollectionChanged -= EndClaim;
                _gaining = null;
            }

            /// <summary>
            /// Action creation and rebuild handling pass to the inner factory unchanged.
            /// </summary>
            public bool TryCreateAction(
                global::Pro.Entity.IAction right,
                [System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out IAction action) =>
                inner.TryCreateAction(right, out action);

            public IObservable<Unit> WhenRebuildRequired(IAction left, global::Pro.Entity.IAction right) =>
                inner.WhenRebuildRequired(left, right);

            public IDisposable BindRebuild<T>(
                IAction left,
                global::Pro.Entity.IAction right,
                IDisposable replaced,
                Func<T> prepare,
                Action<T> apply)
                where T : class, IDisposable =>
                inner.BindRebuild(left, right, replaced, prepare, apply);
        }
    }
}
