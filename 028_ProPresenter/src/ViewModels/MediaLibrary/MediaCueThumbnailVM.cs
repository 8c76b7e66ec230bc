/*
 * Wraps a MediaCue as a thumbnail view model and turns change notifications from the cue and its
 * media objects into change events for its own properties. Notifications come from each
 * MediaAction, its media, transport, video, drawing and live video input, and the static Links map
 * picks which properties to re-raise. Realize and Unrealize are reference counted under a lock:
 * the first Realize follows the actions collection and each MediaAction, and the last Unrealize
 * drops those subscriptions. The cue's own PropertyChanged is followed from construction until
 * Dispose. Its VisualInvalidated is hooked only while this object has outside handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Disposables;
using System.Threading;
using System.Windows.Input;
using System.Windows.Media;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Extensions;
using Pro.Common.Time;
using Pro.DO.Label;
using Pro.DO.Triggering;
using Pro.DO.Triggering.CompletionTargets;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.DO.Transition;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.Thumbnails;

namespace ProPresenter.ViewModels.MediaLibrary;

public partial class MediaCueThumbnailVM : ObservableObject, IMediaCueThumbnailVM
{
    /// <summary>
    /// Lazy, so the overlay factory runs only when MediaOverlayVM is first read.
    /// </summary>
    private readonly Lazy<IMediaOverlayVM> _mediaOverlayVM;
    /// <summary>
    /// Backing delegate for the custom VisualInvalidated event; the cue is subscribed only while it
    /// is non-null.
    /// </summary>
    private Action? _visualInvalidated;
    /// <summary>
    /// Number of Realize calls not yet matched by Unrealize; media subscriptions exist only while
    /// it is above zero.
    /// </summary>
    private int _realizations;
    private bool _disposed;

    public MediaCue MediaCue { get; }
    private MediaAction? MediaAction => MediaCue.MediaAction;
    public string Name { get => MediaCue.Name; set => MediaCue.Name = value; }
    public bool IsEnabled => MediaCue.IsEnabled;
    /// <summary>
    /// True when any media action's drawable media has no thumbnail id yet; a cue with no drawable
    /// media gives false.
    /// </summary>
    public bool IsMediaPending => MediaCue.Actions.OfType<MediaAction>().Select(x => x.Media).OfType<IDrawMedia>().Any(x => !x.Drawing.ThumbnailId.HasValue);
    public bool IsValid => MediaCue.MediaAction?.IsValid ?? false;
    public Color BackgroundColor => Colors.Transparent;
    public LiveVideoInput? LiveVideoInput => MediaCue.LiveVideoInput;
    public string LabelName => string.Empty;
    public Color LabelColor => Colors.Transparent;
    public Brush LabelForeground => Brushes.Black;
    public GroupLabel? GroupLabel => null;
    public bool ShowGroupLabel => false;
    public bool ShowIndex => true;
    public int BuildCount => 0;
    public int BuildPosition => 0;
    /// <summary>
    /// Cues without drawable media fall back to ScaleToFit here and MiddleCenter below.
    /// </summary>
    public Pro.ssAPI.ScaleBehavior ScaleBehavior => (MediaAction?.Media as IDrawMedia)?.Drawing.ScaleBehavior ?? Pro.ssAPI.ScaleBehavior.ScaleToFit;
    public Pro.ssAPI.ScaleAlignment ScaleAlignment => (MediaAction?.Media as IDrawMedia)?.Drawing.EffectiveScaleAlignment ?? Pro.ssAPI.ScaleAlignment.MiddleCenter;
    public bool CanRename => true;
    /// <summary>
    /// The generated Index property raises change notification, which UpdateIndex relies on.
    /// </summary>
    [ObservableProperty]
    private int _index;
    public double ThumbnailAspectRatio => MediaCue.ThumbnailAspectRatio;
    /// <summary>
    /// Built anew on each enumeration and empty when there is no media action, in this order:
    /// next-cue, playback, media layer, transition, duration.
    /// </summary>
    public IEnumerable<IScrimSource> ScrimItems
    {
        get
        {
            if (MediaAction is not { } mediaAction)
                yield break;

            // A NoTarget completion target counts as no target.
            if (MediaCue.CompletionTarget is not null and not NoTarget)
                yield return new NextCueScrimItem(MediaCue.CompletionTarget.Type);

            if (mediaAction.Media is ITransportMedia transportMedia)
            {
                // A playback marker appears only for video whose transport will play and whose cue
                // advances to Next; a soft-looping video gets the soft-loop variant.
                if (mediaAction.Media is IVideoMedia videoMedia && transportMedia.Transport.PlaybackBehaviorType != Pro.ssAPI.PlaybackBehaviorType.DoNotPlay && MediaCue.CompletionTarget is { Type: Pro.DO.Triggering.CompletionTargetType.Next })
                    yield return !videoMedia.Video.SoftLoop ? new PlaybackScrimItem() : new SoftLoopPlaybackScrimItem();
            }

            yield return new MediaScrimItem(mediaAction.TriggerLayer);

            if (mediaAction.SelectedTransition != null)
                yield return new TransitionScrimItem(mediaAction.SelectedTransition, true);

            // A zero or negative duration adds no duration marker.
            if (mediaAction.MediaDuration > TimeSlice.Zero)
                yield return new VideoDurationScrimItem(mediaAction.MediaDuration);
        }
    }
    public IMediaOverlayVM MediaOverlayVM => _mediaOverlayVM.Value;
    public event Action? VisualInvalidated
    {
        add
        {
            // The cue is hooked only when the first handler arrives and this object is not
            // disposed, so the cue holds no reference to it while nobody listens.
            if (_visualInvalidated == null && value != null && !_disposed)
            {
                MediaCue.VisualInvalidated += OnVisualInvalidated;
            }

            _visualInvalidated += value;
        }

        remove
        {
            _visualInvalidated -= value;
            // Once the last handler leaves, the cue is unhooked.
            if (_visualInvalidated == null)
            {
                MediaCue.VisualInvalidated -= OnVisualInvalidated;
            }
        }
    }

    /// <summary>
    /// Guards _realizations, _disposed and _mediaSubscriptions across Realize, Unrealize, Dispose
    /// and the collection handler.
    /// </summary>
    private readonly Lock _subscriptionsLock = new();
    /// <summary>
    /// One disposable per MediaAction that removes every handler RegisterForMediaChanges attached
    /// for it.
    /// </summary>
    private readonly Dictionary<MediaAction, IDisposable> _mediaSubscriptions = [];

    public MediaCueThumbnailVM(MediaCue mediaCue, Func<IMediaCueThumbnailOverlayVM> createOverlayVM)
    {
        MediaCue = mediaCue;
        _mediaOverlayVM = new(createOverlayVM);

        // Cue properties are followed for the whole life of this object, whether or not it is
        // realized.
        MediaCue.PropertyChanged += RaiseLinkedValues;
    }

    public void Realize()
    {
        using var scope = _subscriptionsLock.EnterScope();

        // Post-increment means only the call taking the count from 0 to 1 subscribes; two Realize
        // calls leave the count at 2 with one set of subscriptions.
        if (_realizations++ > 0 || _disposed)
            return;

        MediaCue.Actions.CollectionChanged += Actions_CollectionChanged;
        MediaCue.Actions.OfType<MediaAction>().ForEach(RegisterForMediaChanges);
    }

    public void Unrealize()
    {
        using var scope = _subscriptionsLock.EnterScope();

        // Unmatched calls at zero are ignored, and only the call taking the count from 1 to 0
        // unsubscribes: with a count of 2 the first call returns at 1, and the second stops
        // following.
        if (_realizations <= 0 || --_realizations > 0)
            return;

        StopFollowingMedia();
    }

    public void Dispose()
    {
        using var scope = _subscriptionsLock.EnterScope();

        if (_disposed)
            return;

        _disposed = true;
        MediaCue.PropertyChanged -= RaiseLinkedValues;
        MediaCue.VisualInvalidated -= OnVisualInvalidated;
        _visualInvalidated = null;

        // Media subscriptions exist only while realized, so they are torn down and the count reset
        // only in that case.
        if (_realizations > 0)
        {
            _realizations = 0;
            StopFollowingMedia();
        }
    }

    private void StopFollowingMedia()
    {
        MediaCue.Actions.CollectionChanged -= Actions_CollectionChanged;
        // Disposing each entry runs the unhook lambda built in RegisterForMediaChanges.
        _mediaSubscriptions.Values.ForEach(subscription => subscription.Dispose());
        _mediaSubscriptions.Clear();
    }

    private void RaiseLinkedValues(object? sender, PropertyChangedEventArgs e)
    {
        // Names raised by any followed object are looked up in Links and each mapped property is
        // raised; null or unmapped names do nothing.
        if (e.PropertyName != null && Links.TryGetValue(e.PropertyName, out var linkedValues))
        {
            linkedValues.ForEach(OnPropertyChanged);
        }
    }

    private void Actions_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        using (_subscriptionsLock.EnterScope())
        {
            // Subscriptions change only while realized and not disposed; old items go first, and
            // Register also unregisters, so an action in both lists is not subscribed twice.
            if (_realizations > 0 && !_disposed)
            {
                e.OldItems?.OfType<MediaAction>().ForEach(UnRegisterForMediaChanges);
                e.NewItems?.OfType<MediaAction>().ForEach(RegisterForMediaChanges);
            }
        }

        // Raised outside the lock and whatever the realization state, since the markers depend on
        // which actions exist.
        OnPropertyChanged(nameof(ScrimItems));
    }

    private void UnRegisterForMediaChanges(MediaAction action)
    {
        if (_mediaSubscriptions.Remove(action, out var subscription))
            subscription.Dispose();
    }

    private void RegisterForMediaChanges(MediaAction action)
    {
        // Clearing any earlier entry first keeps a second registration of the same action from
        // subscribing twice.
        UnRegisterForMediaChanges(action);

        // The disposal lambda uses these captured locals, so it detaches from the objects
        // subscribed here, not from whatever the action holds at disposal time.
        var media = action.Media;
        var transport = (media as ITransportMedia)?.Transport;
        var liveVideo = (media as ILiveVideoMedia)?.LiveVideo;
        var videoMedia = (media as IVideoMedia)?.Video;
        var draw = (media as IDrawMedia)?.Drawing;

        action.PropertyChanged += RaiseLinkedValues;
        media.PropertyChanged += RaiseLinkedValues;

        if (transport is not null)
        {
            transport.PropertyChanged += RaiseLinkedValues;
        }

        if (liveVideo is not null)
        {
            // Only the current input is followed; VideoInputChanged moves that subscription when
            // the input is replaced.
            if (liveVideo.Input is { } videoInput)
                videoInput.PropertyChanged += RaiseLinkedValues;

            liveVideo.VideoInputChanged += LiveVideo_VideoInputChanged;
        }

        if (videoMedia is not null)
        {
            videoMedia.PropertyChanged += RaiseLinkedValues;
        }

        if (draw is not null)
        {
            draw.PropertyChanged += RaiseLinkedValues;
        }

        _mediaSubscriptions[action] = Disposable.Create(() =>
        {
            action.PropertyChanged -= RaiseLinkedValues;
            media.PropertyChanged -= RaiseLinkedValues;

            if (transport is not null)
            {
                transport.PropertyChanged -= RaiseLinkedValues;
            }

            if (liveVideo is not null)
            {
                liveVideo.VideoInputChanged -= LiveVideo_VideoInputChanged;
                // The input is read at disposal time, which is the one LiveVideo_VideoInputChanged
                // kept subscribed.
                if (liveVideo.Input is { } videoInput)
                    videoInput.PropertyChanged -= RaiseLinkedValues;
            }

            if (videoMedia is not null)
            {
                videoMedia.PropertyChanged -= RaiseLinkedValues;
            }

            if (draw is not null)
            {
                draw.PropertyChanged -= RaiseLinkedValues;
            }
        });
    }

    /// <summary>
    /// The handler moves from the old input to the new one, and Name, ScrimItems and LiveVideoInput
    /// are raised because they depend on the input.
    /// </summary>
    private void LiveVideo_VideoInputChanged(LiveVideoInput? oldInput, LiveVideoInput? newInput)
    {
        if (oldInput is not null)
            oldInput.PropertyChanged -= RaiseLinkedValues;
        if (newInput is not null)
            newInput.PropertyChanged += RaiseLinkedValues;

        OnPropertyChanged(nameof(Name));
        OnPropertyChanged(nameof(ScrimItems));
        OnPropertyChanged(nameof(LiveVideoInput));
    }

    private void OnVisualInvalidated() => _visualInvalidated?.Invoke();

    /// <summary>
    /// Source names share one namespace across all followed objects, so a Name change from any of
    /// them raises Name. "Duration" is matched as a literal string.
    /// </summary>
    private static readonly Dictionary<string, string[]> Links = BuildLinks(
        ([nameof(MediaCue.CompletionTarget), nameof(TransportProperties.PlaybackBehaviorType), nameof(TransportProperties.InOutDuration), nameof(ProPresenter.DO.LiveVideo.LiveVideoInput.IsDeviceConnected), nameof(VideoProperties.SoftLoop), nameof(MediaAction.SelectedTransition), "Duration", nameof(MediaAction.TriggerLayer), nameof(FileMediaBase.Metadata)], nameof(ScrimItems)),
        ([nameof(Pro.DO.Triggering.ActionBase.Name)], nameof(Name)),
        ([nameof(Pro.DO.Triggering.ActionBase.IsEnabled)], nameof(IsEnabled)),
        ([nameof(MediaCue.LiveVideoInput)], nameof(LiveVideoInput)),
        ([nameof(DrawingProperties.ScaleBehavior)], nameof(ScaleBehavior)),
        ([nameof(DrawingProperties.EffectiveScaleAlignment)], nameof(ScaleAlignment)),
        ([nameof(FileProperties.SourceFile), nameof(IFileMedia.IsValid)], nameof(IsValid)),
        ([nameof(IFileMedia.IsPending), nameof(IFileMedia.IsValid), nameof(DrawingProperties.ThumbnailId)], nameof(IsMediaPending))
    );

    public void UpdateIndex(int index) => Index = index;

    /// <summary>
    /// Inverts (sources, target) pairs into a map from each source to its distinct targets; IsValid
    /// appears in two entries and maps to [IsValid, IsMediaPending].
    /// </summary>
    private static Dictionary<string, string[]> BuildLinks(params (string[] Sources, string Target)[] links)
        => links
            .SelectMany(link => link.Sources.Select(source => (source, link.Target)))
            .GroupBy(link => link.source, link => link.Target)
            .ToDictionary(group => group.Key, group => group.Distinct().ToArray());
}
