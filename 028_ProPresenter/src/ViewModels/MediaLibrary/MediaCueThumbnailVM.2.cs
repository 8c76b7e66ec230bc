/*
 * Wraps a media cue as a thumbnail view model. Most values are forwarded to the cue and its media
 * action, and labels, groups and builds get fixed answers. The constructor subscribes to change
 * events on the cue, its action collection, each media action and that action's media parts, so
 * source changes are re-raised as this model's properties. Actions added or removed later are
 * attached or detached through the collection handler. ScrimItems is rebuilt on every enumeration
 * from the cue's current state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Media;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Time;
using Pro.DO.Label;
using Pro.DO.Triggering;
using Pro.DO.Triggering.CompletionTargets;
using Pro.ssAPI;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Media;
using ProPresenter.DO.Transition;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.Thumbnails;

namespace ProPresenter.ViewModels.MediaLibrary;

public partial class MediaCueThumbnailVM : LinkedObservableObjectBase, IMediaCueThumbnailVM
{
    public MediaCue MediaCue { get; }
    private MediaAction MediaAction => MediaCue.MediaAction;

    public string Name
    {
        get => MediaCue.Name;
        set => MediaCue.Name = value;
    }

    public bool IsEnabled => MediaCue.IsEnabled;

    /// <summary>
    /// True only when some media action's drawable media has a drawing with no thumbnail ID. A cue
    /// with no such actions reports false.
    /// </summary>
    public bool IsMediaPending => MediaCue.Actions
        .OfType<MediaAction>()
        .Select(x => x.Media)
        .OfType<IDrawMedia>()
        .Any(x => x.Drawing.ThumbnailId == null);

    /// <summary>
    /// Reports false when the cue has no media action.
    /// </summary>
    public bool IsValid => MediaCue.MediaAction?.IsValid ?? false;

    /// <summary>
    /// These members return fixed values: a media cue thumbnail shows no label, group label or
    /// build steps, but does show its index.
    /// </summary>
    public Color BackgroundColor => Colors.Transparent;

    public LiveVideoInput LiveVideoInput => MediaCue.LiveVideoInput;

    public string LabelName => string.Empty;

    public Color LabelColor => Colors.Transparent;

    public Brush LabelForeground => Brushes.Black;

    public GroupLabel GroupLabel => null;

    public bool ShowGroupLabel => false;

    public bool ShowIndex => true;

    public int BuildCount => 0;

    public int BuildPosition => 0;

    /// <summary>
    /// Falls back to Fit when there is no action or the media is not drawable. ScaleAlignment falls
    /// back to Center in the same way.
    /// </summary>
    public ScaleBehavior ScaleBehavior => (MediaAction?.Media as IDrawMedia)?.Drawing.ScaleBehavior ?? ScaleBehavior.Fit;

    public ScaleAlignment ScaleAlignment => (MediaAction?.Media as IDrawMedia)?.Drawing.EffectiveScaleAlignment ?? ScaleAlignment.Center;

    public bool CanRename => true;

    [ObservableProperty] private int _index;

    public MediaCueThumbnailVM(MediaCue mediaCue, IMediaCueThumbnailOverlayVM overlayVM)
    {
        MediaCue = mediaCue;
        // Each call ties source property names to the view-model property re-raised for them.
        // These names are the cue and media values that ScrimItems depends on.
        LinkProperties(["CompletionTarget", "PlaybackBehaviorType", "InOutDuration", "IsDeviceConnected", "SoftLoop", "SelectedTransition", "Duration", "TriggerLayer", "Metadata"], nameof(ScrimItems));
        LinkProperties(nameof(Name), nameof(Name));
        LinkProperties(nameof(IsEnabled), nameof(IsEnabled));
        LinkProperties(nameof(LiveVideoInput), nameof(LiveVideoInput));
        LinkProperties(nameof(ScaleBehavior), nameof(ScaleBehavior));
        // The source name differs from the exposed one here.
        LinkProperties("EffectiveScaleAlignment", nameof(ScaleAlignment));
        LinkProperties(["SourceFile", nameof(IsValid)], nameof(IsValid));
        LinkProperties(["IsPending", "IsValid", "ThumbnailId"], nameof(IsMediaPending));

        MediaCue.PropertyChanged += RaiseLinkedValues;
        MediaCue.Actions.CollectionChanged += Actions_CollectionChanged;
        MediaCue.VisualInvalidated += OnVisualInvalidated;
        // Media actions already on the cue are attached here. Ones added later are attached in
        // Actions_CollectionChanged.
        MediaCue.Actions.OfType<MediaAction>().ForEach(RegisterForMediaChanges);

        MediaOverlayVM = overlayVM;
    }

    /// <summary>
    /// Old items are detached before new ones are attached, so a replace moves the handlers to the
    /// new action. ScrimItems is then refreshed because the action set changed.
    /// </summary>
    private void Actions_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        e.OldItems?.OfType<MediaAction>().ForEach(UnRegisterForMediaChanges);
        e.NewItems?.OfType<MediaAction>().ForEach(RegisterForMediaChanges);
        OnPropertyChanged(nameof(ScrimItems));
    }

    /// <summary>
    /// Must mirror RegisterForMediaChanges, removing each handler attached there with the same type
    /// checks on the action's media.
    /// </summary>
    private void UnRegisterForMediaChanges(MediaAction action)
    {
        var media = action.Media;
        var transport = (media as ITransportMedia)?.Transport;
        var liveVideo = (media as ILiveVideoMedia)?.LiveVideo;
        var video = (media as IVideoMedia)?.Video;
        var drawing = (media as IDrawMedia)?.Drawing;

        action.PropertyChanged -= RaiseLinkedValues;
        media.PropertyChanged -= RaiseLinkedValues;
        if (transport is not null) transport.PropertyChanged -= RaiseLinkedValues;
        if (liveVideo is not null) liveVideo.VideoInputChanged -= LiveVideo_VideoInputChanged;
        if (video is not null) video.PropertyChanged -= RaiseLinkedValues;
        if (drawing is not null) drawing.PropertyChanged -= RaiseLinkedValues;
    }

    /// <summary>
    /// Listens to the action, its media and whichever transport, video and drawing parts the media
    /// provides. Live video reports input swaps through its own event rather than PropertyChanged.
    /// </summary>
    private void RegisterForMediaChanges(MediaAction action)
    {
        var media = action.Media;
        var transport = (media as ITransportMedia)?.Transport;
        var liveVideo = (media as ILiveVideoMedia)?.LiveVideo;
        var video = (media as IVideoMedia)?.Video;
        var drawing = (media as IDrawMedia)?.Drawing;


        action.PropertyChanged += RaiseLinkedValues;
        media.PropertyChanged += RaiseLinkedValues;
        if (transport is not null) transport.PropertyChanged += RaiseLinkedValues;
        if (liveVideo is not null) liveVideo.VideoInputChanged += LiveVideo_VideoInputChanged;
        if (video is not null) video.PropertyChanged += RaiseLinkedValues;
        if (drawing is not null) drawing.PropertyChanged += RaiseLinkedValues;
    }

    /// <summary>
    /// Moves the property listener from the old input to the new one, skipping a null side. It then
    /// re-raises the values that depend on the input.
    /// </summary>
    private void LiveVideo_VideoInputChanged(LiveVideoInput oldInput, LiveVideoInput newInput)
    {
        if (oldInput is not null) oldInput.PropertyChanged -= RaiseLinkedValues;
        if (newInput is not null) newInput.PropertyChanged += RaiseLinkedValues;

        OnPropertyChanged(nameof(Name));
        OnPropertyChanged(nameof(ScrimItems));
        OnPropertyChanged(nameof(LiveVideoInput));
    }

    public double ThumbnailAspectRatio => MediaCue.ThumbnailAspectRatio;

    private void OnVisualInvalidated() => VisualInvalidated?.Invoke();
    public event Action VisualInvalidated;
    /// <summary>
    /// This is an iterator, so it recomputes its items on each enumeration, in the order next cue,
    /// playback, media, transition, duration. Example: a video cue with an Action completion
    /// target, a playback behavior other than None, soft loop on, a transition and a 10 s duration
    /// yields NextCue, SoftLoopPlayback, Media, Transition and VideoDuration.
    /// </summary>
    public IEnumerable<IScrimSource> ScrimItems
    {
        get
        {
            if (MediaAction is null) yield break;
            if (MediaCue.CompletionTarget is not null && MediaCue.CompletionTarget is not NoTarget)
                yield return new NextCueScrimItem(MediaCue.CompletionTarget.Type);

            /* Play Scrim Item */
            if (MediaAction.Media is ITransportMedia transportMedia)
            {
                // A playback item needs media that is both transport and video, plus an Action
                // completion target.
                if (MediaAction.Media is IVideoMedia videoMedia)
                    if (transportMedia.Transport.PlaybackBehaviorType != PlaybackBehaviorType.None 
                        && MediaCue.CompletionTarget is not null 
                        && MediaCue.CompletionTarget.Type == CompletionTargetType.Action)
                        yield return !videoMedia.Video.SoftLoop
                            ? new PlaybackScrimItem()
                            : new SoftLoopPlaybackScrimItem();
            }

            yield return new MediaScrimItem(MediaAction.TriggerLayer);

            if (MediaAction.SelectedTransition != null)
                yield return new TransitionScrimItem(MediaAction.SelectedTransition, true);
            // A zero duration adds no duration item.
            if (MediaAction.MediaDuration > TimeSlice.Zero)
                yield return new VideoDurationScrimItem(MediaAction.MediaDuration);
        }
    }


    public void UpdateIndex(int index) => Index = index;

    public IMediaOverlayVM MediaOverlayVM { get; }
}
