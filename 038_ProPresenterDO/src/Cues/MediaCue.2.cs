/*
 * Exposes a cue built from a list of actions and derives its media views from that list: the first
 * media action, the primary visual action, a stream action and its layer, and an A-play audio
 * action paired with an image. Actions_CollectionChanged hooks or unhooks property listeners on
 * each media action, its media and its transport, then re-raises the derived properties. The cue
 * name and the first media action's name are kept in step both ways. Inserted and removed actions
 * pass through an action gateway and, for tracked media, the media service. Looping playback and
 * completion targets are reconciled whenever either side changes or a playlist item is loaded.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.DO.Application;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.DO.Triggering.CompletionTargets;
using Pro.ssAPI;
using ProPresenter.DO.Actions;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Presentation;
using ProPresenterCore.ProCore.Interop;
using PlaylistItem = Pro.SerializationInterop.RVProtoData.PlaylistItem;

namespace ProPresenter.DO.Cues;

public class MediaCue : ProPresenterCue, IMediaCue, IFileResource, IActionRepository, ICloneable<MediaCue>, ITimelineItem, ITriggerable, INotifyPropertyChanged
{
    /// <summary>
    /// Fixed in the constructor; SupportsPlaybackMarkers also requires the first media action to
    /// hold video or audio.
    /// </summary>
    private readonly bool _supportsPlaybackMarkers;
    public override CueType Type => CueType.Media;

    IEnumerable<IAction> IActionRepository.Actions => base.Actions;

    /// <summary>
    /// Most derived properties below build on this first media action, so their results change when
    /// action order changes.
    /// </summary>
    public MediaAction? MediaAction => Actions.FirstOrDefaultOf<MediaAction>();

    /// <summary>
    /// True if any MediaAction holds media of an unsupported kind.
    /// </summary>
    public bool HoldsUnsupportedMedia => Actions.OfType<MediaAction>().Any(action => action.Media is UnsupportedMedia);

    /// <summary>
    /// The first action holding visual media; otherwise the first media action.
    /// </summary>
    public MediaAction? PrimaryMediaAction =>
        Actions.OfType<MediaAction>().FirstOrDefault(a => a.IsVisualMedia) ?? MediaAction;

    /// <summary>
    /// The primary media action; otherwise the first presentation action, otherwise the first action.
    /// </summary>
    public IAction? PrimaryAction => PrimaryMediaAction ?? Actions.FirstOrDefault(a => a.ActionType == ActionType.Presentation) ?? Actions.FirstOrDefault();

    public MediaAction? APlayStreamAction => Actions.OfType<MediaAction>().FirstOrDefault(a => a.APlayStreamItemId != null);

    /// <summary>
    /// The audio A-play action paired with an image primary action, if the cue has that shape.
    /// </summary>
    private MediaAction? APlayImageAudio
    {
        get
        {
            // Example: an image primary action plus an audio action carrying an A-play stream item
            // id returns the audio action; video primary media returns null.
            if (PrimaryMediaAction?.Media is { MediaType: MediaType.Image } && APlayStreamAction is { IsAudioMedia: true } audio)
                return audio;
            return null;
        }
    }

    public IReadOnlyList<MediaAction> InspectedActions
    {
        get
        {
            // Example: image primary with A-play audio gives [audio, image]. A non-null image
            // implies a non-null primary, so the first branch needs no other case.
            var image = APlayImageAudio;
            var primary = PrimaryMediaAction;
            if (image != null && primary != null)
                return new[] { image, primary };
            if (primary != null)
                return [primary];
            return Array.Empty<MediaAction>();
        }
    }

    /// <summary>
    /// For an image with A-play audio, the duration comes from the audio; otherwise from the first
    /// media action.
    /// </summary>
    public MediaAction? DurationAction => APlayImageAudio ?? MediaAction;

    public bool IsDeviceLocal { get; set; } = false;

    public bool HasPrimaryMedia => PrimaryMediaAction != null;

    public bool ShowsDuration => PrimaryMediaAction?.HasDuration ?? false;

    public bool ShowsAPlayLocation => APlayStreamAction != null;

    /// <summary>
    /// The first action holding an HLS stream or streaming audio.
    /// </summary>
    public MediaAction? StreamAction =>
        Actions.OfType<MediaAction>()
            .FirstOrDefault(a => a.HlsStreamMedia != null || a.AudioMedia is { IsStream: true });

    public bool HasStreamAction => StreamAction != null;

    /// <summary>
    /// A target needs both a stream action and a layer resolved from it; either missing gives null.
    /// </summary>
    public PlaylistStreamTarget? StreamTarget =>
        StreamAction is { } action && StreamLayer is { } layer
            ? new PlaylistStreamTarget(layer, action.Media.ID)
            : null;

    /// <summary>
    /// HLS media wins over streaming audio when one action holds both. Audio maps through its audio
    /// type, and no stream action gives null.
    /// </summary>
    public ProLayerIndex? StreamLayer =>
        StreamAction switch
        {
            { HlsStreamMedia: not null } => ProLayerIndex.Video,
            { AudioMedia: { } audio } => AudioTypeExtensions.ToProLayerIndex(audio.AudioType),
            _ => null,
        };

    public bool HasActions => Actions.Count > 0;

    public bool HasNonSlideAction => Actions.Any(a => a.ActionType != ActionType.Slide);

    public LiveVideoInput? LiveVideoInput => (MediaAction?.Media as LiveVideoMedia)?.LiveVideo.Input;

    /// <summary>
    /// Fixed at 16:9 (about 1.778) whatever media the cue holds.
    /// </summary>
    public double ThumbnailAspectRatio => 16.0 / 9.0;

    public TimelineItemType TimelineItemType => TimelineItemType.VisualMedia;

    /// <summary>
    /// Non-file media or no media action yields an empty path rather than null.
    /// </summary>
    public RelativePath Path => MediaAction?.FileMedia?.SourceFile ?? RelativePath.Empty();

    public event Action? VisualInvalidated;

    /// <summary>
    /// Builds an empty cue; Clone relies on this before copying properties in.
    /// </summary>
    public MediaCue() : this(null) { }

    public MediaCue(MediaAction? action, bool supportsPlaybackMarkers = true) : base(allowCompletionAction: true)
    {
        // The handler is attached before the optional first action is added below, so that
        // addition can reach it.
        _actionGateway = new ActionGateway(Actions);

        Actions.CollectionChanged += Actions_CollectionChanged;
        // With no action the undo stack stays null, and using on a null resource does nothing.
        UndoStack = action?.UndoStack;

        // The setup below is done under the ignore context so it is not recorded on the undo
        // stack.
        using (UndoStack?.StartIgnoreContext())
        {
            if (action != null)
            {
                Name = action.Name;
                // With addMediaReferences false, OnInsertAction registers the media with the media
                // service only for content files.
                AddAction(action, addMediaReferences: false);
            }
            // New media cues default to looping completion.
            CompletionAction = CompletionAction.LoopAction;

            LinkAction(nameof(Name), SyncNameFromMediaAction, null);
            LinkProperties("HasDuration", nameof(ShowsDuration));

            // Assigned inside the constructor because the field is readonly.
            _supportsPlaybackMarkers = supportsPlaybackMarkers;
        }
    }

    /// <summary>
    /// Null media produces an empty cue with no action.
    /// </summary>
    public MediaCue(ProPresenter.DO.Settings.IApp app, MediaBase? media, ITransitionDescriptionCollection transitionDescriptions, bool supportsPlaybackMarkers = true)
        : this(media == null ? null : new MediaAction(media, app, transitionDescriptions), supportsPlaybackMarkers)
    {
    }


    private void Actions_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // Old items are unhooked before new ones are hooked. A replace carries both lists, so a
        // swapped action does not keep stale listeners.
        e.OldItems?.OfType<MediaAction>().ForEach(TeardownAction);
        e.NewItems?.OfType<MediaAction>().ForEach(SetupAction);

        // Any change to the action list can change each of these derived values, so all of them
        // are re-raised together.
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
    }

    /// <summary>
    /// Must mirror SetupAction handler for handler. It reads the media and transport from the
    /// action at teardown time.
    /// </summary>
    private void TeardownAction(MediaAction action)
    {
        var media = action.Media;
        var transportProperties = (media as ITransportMedia)?.Transport;

        action.PropertyChanged -= RaiseLinkedValues;
        action.VisualInvalidated -= OnVisualInvalidated;

        media.PropertyChanged -= RaiseLinkedValues;
        if (transportProperties != null)
        {
            transportProperties.PropertyChanged -= RaiseLinkedValues;
        }
    }

    /// <summary>
    /// Listens on the action, its media and, for transport media, its transport. A change at any of
    /// these levels reaches RaiseLinkedValues.
    /// </summary>
    private void SetupAction(MediaAction action)
    {
        var media = action.Media;
        var transportProperties = (media as ITransportMedia)?.Transport;
        action.PropertyChanged += RaiseLinkedValues;
        action.VisualInvalidated += OnVisualInvalidated;

        media.PropertyChanged += RaiseLinkedValues;
        if (transportProperties != null)
        {
            transportProperties.PropertyChanged += RaiseLinkedValues;
        }
    }

    public override string Name
    {
        get => base.Name;
        set
        {
            // Example: "  Intro " is stored as "Intro". A null or all-space value keeps the old
            // name but still raises PropertyChanged, so bindings show the kept name again.
            var str = value?.Trim() ?? string.Empty;
            if (string.IsNullOrEmpty(str))
            {
                OnPropertyChanged(nameof(Name));
            }
            else
            {
                base.Name = str;
            }
        }
    }

    protected override void OnNameChanged(string oldName, string newName)
    {
        // Pushes the cue name to the first media action. The inequality check stops a loop with
        // SyncNameFromMediaAction.
        if (MediaAction is { } action && action.Name != Name)
            action.Name = Name;
    }

    protected override void OnInsertAction(bool userInitiated, IAction action, bool addMediaReferences = false)
    {
        if (action is MediaAction mediaAction)
        {
            var mediaFile = mediaAction.Media as IFileMedia;

            // Media is registered when the caller asks for it or when the file's remote properties
            // are content-file properties.
            var isContentFile = mediaFile != null && mediaFile.File.RemoteProperties is ProContentFileProperties;
            if (mediaAction.Media is ITrackedMedia trackedMedia && (addMediaReferences || isContentFile))
            {
                trackedMedia.AddToMediaServiceAndApplyTransform(userInitiated);
            }
        }

        // The gateway decides which existing actions the incoming one displaces. Those are removed
        // right after.
        _actionGateway.HandleIncoming(action, out var removed);
        RemoveActions(removed);
    }

    protected override void OnRemoveAction(IAction action)
    {
        // Tracked media is taken out of the media service when its action leaves the cue.
        _actionGateway.HandleOutgoing(action);

        if (action is MediaAction mediaAction && mediaAction.Media is ITrackedMedia trackedMedia)
        {
            trackedMedia.RemoveFromMediaService(false, true);
        }
    }

    public bool CanAddAction(object? data) => _actionGateway.CanAddAction(data);

    public bool CanAssign(object? data, IAction action) => this.CanAssignData(data, action);

    /// <summary>
    /// Replacement is accepted for any data, null included.
    /// </summary>
    public bool CanReplace(object? data) => true;

    public static void CopyCachedThumbnail(Cue source, IReadOnlyList<IAction> copies)
    {
        // Copies the thumbnail id from the first draw-media action of the source to the first
        // draw-media action among the copies. It returns early if any of the three is missing.
        if (source.Actions.OfType<MediaAction>().FirstOrDefault(m => m.Media is IDrawMedia)?.Media is not IDrawMedia sourceDraw)
            return;
        if (sourceDraw.Drawing.ThumbnailId is not { } sourceThumbnailId)
            return;
        if (copies.OfType<MediaAction>().FirstOrDefault(m => m.Media is IDrawMedia)?.Media is IDrawMedia dest)
            dest.Drawing.ThumbnailId = sourceThumbnailId;
    }

    /// <summary>
    /// Clears the completion target when the cue's media loops.
    /// </summary>
    public void ClearCompletionTargetIfLooping()
    {
        if (CompletionTarget.Type == CompletionTargetType.NoTarget)
            return;
        // Example: a target set on media whose transport loops, or on video with soft loop on, is
        // cleared to NoTarget.
        if (MediaAction?.Media is ITransportMedia transport
            && (transport.Transport.PlaybackBehaviorType == PlaybackBehaviorType.Loop
                || (transport is IVideoMedia video && video.Video.SoftLoop)))
        {
            CompletionTarget = new NoTarget();
        }
    }

    protected override void OnCompletionTargetChanged(CompletionTargetBase oldCompletionTarget, CompletionTargetBase newCompletionTarget)
    {
        // The converse of ClearCompletionTargetIfLooping, for video and HLS only. Example: looping
        // video given a cue target has soft loop turned off and switches to play-in-order.
        if (newCompletionTarget.Type == CompletionTargetType.NoTarget
            || MediaAction?.Media is not ITransportMedia transport
            || transport.Transport.PlaybackBehaviorType != PlaybackBehaviorType.Loop
            || MediaAction.Media is not (IVideoMedia or HlsStreamMedia))
        {
            return;
        }

        if (MediaAction.Media is IVideoMedia video)
            video.Video.SoftLoop = false;

        transport.Transport.PlaybackBehaviorType = PlaybackBehaviorType.PlayInOrder;
    }

    MediaCue ICloneable<MediaCue>.Clone() => (MediaCue)Clone();

    /// <summary>
    /// CloneForClipboard additionally sets IsDeviceLocal on the copy.
    /// </summary>
    public override Cue Clone() => CopyProperties(new MediaCue());

    public MediaCue CloneForClipboard()
    {
        var result = (MediaCue)Clone();
        result.IsDeviceLocal = IsDeviceLocal;
        return result;
    }

    protected override void OnProtoSerializePlaylistItem(PlaylistItem playlistItem) => playlistItem.Cue = Serialize();

    protected override void OnProtoDeserializePlaylistItem(PlaylistItem playlistItem, ApplicationData applicationData)
    {
        // The name comes from the serialized cue, or from the playlist item when the cue name is
        // empty. Example: cue "" and item "Walk-in" with action name "" set both action and cue to
        // "Walk-in". An action already named "Clip" keeps its name, but the cue still becomes
        // "Walk-in".
        var action = playlistItem.Cue.Actions.FirstOrDefault(a => a.Media != null);
        var directiveName = string.IsNullOrEmpty(playlistItem.Cue.Name) ? playlistItem.Name : playlistItem.Cue.Name;
        if (action != null && action.Name != directiveName)
        {
            if (string.IsNullOrEmpty(action.Name) && !string.IsNullOrEmpty(directiveName))
            {
                action.Name = directiveName;
            }

            playlistItem.Cue.Name = directiveName;
        }

        // Names are settled before deserializing, so the cue and action load with them.
        Deserialize(playlistItem.Cue, applicationData);

        // Looping audio cannot reach a cue-index target, so it is switched to play-in-order. This
        // is the audio case that OnCompletionTargetChanged leaves out.
        if (MediaAction?.Media.MediaType == MediaType.Audio && CompletionTarget.Type == CompletionTargetType.CueIndex && MediaAction.AudioMedia?.Transport.PlaybackBehaviorType == PlaybackBehaviorType.Loop)
        {
            MediaAction.AudioMedia.Transport.PlaybackBehaviorType = PlaybackBehaviorType.PlayInOrder;
        }
    }

    internal void OnDeserializeMediaPlaylistItem(PlaylistItem playlistItem, ApplicationData applicationData)
        => OnProtoDeserializePlaylistItem(playlistItem, applicationData);

    public bool SupportsPlaybackMarkers => _supportsPlaybackMarkers && MediaAction?.Media is { MediaType: MediaType.Video or MediaType.Audio };

    private void OnVisualInvalidated() => VisualInvalidated?.Invoke();

    /// <summary>
    /// The interface members forward straight to the base implementations.
    /// </summary>
    void IActionRepository.AddAction(IAction action, bool addMediaReferences) => base.AddAction(action, addMediaReferences);

    void IActionRepository.RemoveAction(IAction action) => base.RemoveAction(action);

    void IActionRepository.RemoveActions(IEnumerable<IAction> actions) => base.RemoveActions(actions);

    void IActionRepository.InsertActions(IEnumerable<IAction> actions, int index, bool addMediaReferences) => base.InsertActions(actions, index, addMediaReferences);

    bool ITimelineItem.IsEnabled => base.IsEnabled;

    private void SyncNameFromMediaAction()
    {
        // Pulls the first media action's name into the cue. An empty name goes to the Name setter,
        // which keeps the old name.
        var mediaActionName = MediaAction?.Name;
        if (mediaActionName != null && mediaActionName != Name)
        {
            Name = mediaActionName;
        }
    }

    /// <summary>
    /// Tracks which actions may coexist; consulted on add, insert and remove.
    /// </summary>
    private readonly IActionGateway _actionGateway;

    /// <summary>
    /// Action binder factory that builds media action binders with an owner check against
    /// the cue's current <see cref="MediaAction"/>, and defers all other actions to the inner factory.
    /// </summary>
    private sealed class CueNamedActionBinderFactory(
        IUiScheduler scheduler,
        Pro.Entity.IEntityFactory entityFactory,
        IActionBinderFactory inner,
        MediaCue cue) : IActionBinderFactory
    {
        /// <summary>
        /// Media actions get a binder whose predicate is true when the action is not the cue's
        /// current media action. Other actions go to the inner factory.
        /// </summary>
        public IReadOnlyObjectBinder<IAction, Pro.Entity.IAction> CreateBinder(
            IAction left, Pro.Entity.IAction right) =>
            left is MediaAction media
                ? MediaAction.CreateBinder(scheduler, entityFactory, inner, media, right,
                    () => !IsTheCuesOwn(media))
                : inner.CreateBinder(left, right);

        private bool IsTheCuesOwn(MediaAction media)
        {
            // With no current media action, any media action counts as the cue's own. Otherwise
            // only the same instance does.
            var current = cue.MediaAction;
            return current == null || ReferenceEquals(current, media);
        }

        /// <summary>
        /// Action creation is delegated unchanged to the inner factory.
        /// </summary>
        public bool TryCreateAction(Pro.Entity.IAction right,
            [NotNullWhen(true)] out IAction? action) =>
            inner.TryCreateAction(right, out action);
    }

}
