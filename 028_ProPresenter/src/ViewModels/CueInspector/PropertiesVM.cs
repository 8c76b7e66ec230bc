/*
 * Binds the inspector's properties tab directly to the inspected cue's action, drawing, transport
 * and video objects. Each getter reads through to the media, with a default when that object is
 * missing. Each setter writes through the Set helper, which skips missing targets and raises the
 * property plus anything derived from it. Crop edges are shown as insets but stored as a position
 * and size, so any crop change refreshes all crop properties. The audio end behaviour spans two
 * objects: the transport's playback behaviour and the cue's completion target.
 */
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.DO.Triggering.CompletionTargets;
using Pro.ssAPI;
using Pro.UI.Components;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties;
using ProPresenter.UI;
using ProPresenter.UI.ViewModels.CueInspector;

namespace ProPresenter.ViewModels.CueInspector;

/// <summary>
/// The properties tab of the cue inspector: scaling, flipping, cropping and rotation of the
/// drawing, and the playback (rate, behaviours, loops, in and out points, delay, transition) of
/// the inspected media cue. Every value is read from and written to the media itself.
/// </summary>
public class PropertiesVM : NotifyPropertyChangedBase, IPropertiesVM
{
    private readonly ICIMediaControlVM _mediaControlVM;
    private readonly ICoreManager _manager;
    private MediaCue? _activeMediaCue;
    private InlineType _activeInlineView;
    private bool _supportsAudioNextBehavior;
    private bool _showRetriggeringBehaviorField;

    public PropertiesVM(ICIMediaControlVM mediaControlVM, ICoreManager manager, IUiDispatcher dispatcher, IDebouncerFactory debouncerFactory)
    {
        _mediaControlVM = mediaControlVM;
        _manager = manager;
        TransitionHandler = new TransitionHandler(DataVault.Transitions, null);
        // A finalized transition from the picker is stored on the media action through
        // SelectedTransition.
        TransitionHandler.TransitionFinalized += t => SelectedTransition = t!;
        // Disabled when the media has no transport, since InPoint and OutPoint would then ignore
        // the write.
        SetMediaInPointCommand = new RelayCommand(() => InPoint = _mediaControlVM.CurrentTime, () => Transport != null);
        SetMediaOutPointCommand = new RelayCommand(() => OutPoint = _mediaControlVM.CurrentTime, () => Transport != null);
    }

    private MediaAction? Action => _activeMediaCue?.MediaAction;
    private MediaBase? Media => Action?.Media;
    private DrawingProperties? Drawing => (Media as IDrawMedia)?.Drawing;
    private TransportProperties? Transport => (Media as ITransportMedia)?.Transport;
    private VideoProperties? Video => (Media as IVideoMedia)?.Video;

    public MediaCue? ActiveMediaCue
    {
        get => _activeMediaCue;
        // Everything here reads through the cue, so a new cue raises every property at once.
        set => SetValue(nameof(ActiveMediaCue), ref _activeMediaCue, value, (_, _) => OnPropertyChanged(string.Empty));
    }

    public InlineType ActiveInlineView { get => _activeInlineView; set => SetValue(nameof(ActiveInlineView), ref _activeInlineView, value); }
    public bool SupportsAudioNextBehavior { get => _supportsAudioNextBehavior; set => SetValue(nameof(SupportsAudioNextBehavior), ref _supportsAudioNextBehavior, value); }
    public bool ShowRetriggeringBehaviorField { get => _showRetriggeringBehaviorField; set => SetValue(nameof(ShowRetriggeringBehaviorField), ref _showRetriggeringBehaviorField, value); }

    public bool SupportsScaleAndBlur => (Media as IDrawMedia)?.SupportsScaleAndBlur ?? false;
    public bool SupportsCustomScale => (Media as IDrawMedia)?.SupportsCustomScale ?? false;
    /// <summary>
    /// Stretching fills both axes, so alignment has nothing to do; the ScaleBehavior setter raises
    /// this property alongside itself.
    /// </summary>
    public bool SupportsScaleAlignment => ScaleBehavior is not ScaleBehavior.StretchToFill;

    public ScaleBehavior ScaleBehavior { get => Drawing?.ScaleBehavior ?? default; set => Set(Drawing, d => d.ScaleBehavior = value, nameof(ScaleBehavior), nameof(SupportsScaleAlignment)); }
    public ScaleAlignment ScaleAlignment { get => Drawing?.ScaleAlignment ?? default; set => Set(Drawing, d => d.ScaleAlignment = value, nameof(ScaleAlignment)); }
    public bool FlipHorizontally { get => Drawing?.FlipHorizontally ?? false; set => Set(Drawing, d => d.FlipHorizontally = value, nameof(FlipHorizontally)); }
    public bool FlipVertically { get => Drawing?.FlipVertically ?? false; set => Set(Drawing, d => d.FlipVertically = value, nameof(FlipVertically)); }
    public Vector2<double> CropPosition { get => Drawing?.CropPosition ?? default; set => Set(Drawing, d => d.CropPosition = value, CropNames); }
    public Vector2<double> CropSize { get => Drawing?.CropSize ?? default; set => Set(Drawing, d => d.CropSize = value, CropNames); }
    public bool CropEnable { get => Drawing?.CropEnable ?? false; set => Set(Drawing, d => d.CropEnable = value, nameof(CropEnable)); }

    // Crops in pixels of the drawing's displayed size: each side can take the whole size less what
    // the opposite side already takes.
    private Vector2<double> CropReference => Drawing?.CropReferenceSize ?? default;
    /// <summary>
    /// Any crop edit can change every one of these, since insets, maxima, position and size all
    /// derive from the same stored position and size.
    /// </summary>
    private static readonly string[] CropNames = [nameof(CropPosition), nameof(CropSize), nameof(CropLeft), nameof(CropRight), nameof(CropTop), nameof(CropBottom), nameof(CropLeftMax), nameof(CropRightMax), nameof(CropTopMax), nameof(CropBottomMax)];
    /// <summary>
    /// Each setter rereads the other three insets before rebuilding position and size.
    /// </summary>
    public double CropLeft { get => Drawing?.CropInsets.Left ?? 0; set => SetInsets(value, CropTop, CropRight, CropBottom); }
    public double CropTop { get => Drawing?.CropInsets.Top ?? 0; set => SetInsets(CropLeft, value, CropRight, CropBottom); }
    public double CropRight { get => Drawing?.CropInsets.Right ?? 0; set => SetInsets(CropLeft, CropTop, value, CropBottom); }
    public double CropBottom { get => Drawing?.CropInsets.Bottom ?? 0; set => SetInsets(CropLeft, CropTop, CropRight, value); }
    /// <summary>
    /// Example: with a 1920-wide reference and 200 cropped on the right, the left inset can reach
    /// 1720; it never drops below zero.
    /// </summary>
    public double CropLeftMax => Math.Max(0, CropReference.X - CropRight);
    public double CropRightMax => Math.Max(0, CropReference.X - CropLeft);
    public double CropTopMax => Math.Max(0, CropReference.Y - CropBottom);
    public double CropBottomMax => Math.Max(0, CropReference.Y - CropTop);

    private void SetInsets(double left, double top, double right, double bottom)
    {
        var size = CropReference;
        Set(Drawing, d =>
        {
            // Example: a 1920 by 1080 reference with left 100, top 50, right 200 and bottom 0
            // gives position (100, 50) and size (1620, 1030). Sizes are floored at zero when the
            // insets exceed the reference.
            d.CropPosition = new Vector2<double>(left, top);
            d.CropSize = new Vector2<double>(Math.Max(0, size.X - left - right), Math.Max(0, size.Y - top - bottom));
        }, CropNames);
    }

    public NativeRotation Rotation { get => Drawing?.NativeRotation ?? default; set => Set(Drawing, d => d.NativeRotation = value, nameof(Rotation)); }
    public AlphaType AlphaType { get => Drawing?.AlphaType ?? default; set => Set(Drawing, d => d.AlphaType = value, nameof(AlphaType)); }

    public MediaType MediaType => Media?.MediaType ?? default;
    public double FrameRate => Video?.FrameRate ?? 0;

    /// <summary>
    /// Without a transport, the rate reads as normal speed, 1.
    /// </summary>
    public double PlayRate { get => Transport?.PlayRate ?? 1; set => Set(Transport, t => t.PlayRate = value, nameof(PlayRate)); }
    /// <summary>
    /// The audio behaviour is derived from the playback behaviour, so it is raised too.
    /// </summary>
    public PlaybackBehaviorType PlaybackBehavior { get => Transport?.PlaybackBehaviorType ?? default; set => Set(Transport, t => t.PlaybackBehaviorType = value, nameof(PlaybackBehavior), nameof(AudioBehaviorType)); }
    public RetriggerBehavior RetriggerBehavior { get => Transport?.RetriggerBehavior ?? default; set => Set(Transport, t => t.RetriggerBehavior = value, nameof(RetriggerBehavior)); }
    public int LoopCount { get => Transport?.LoopCount ?? 0; set => Set(Transport, t => t.LoopCount = value, nameof(LoopCount)); }
    public TimeSlice LoopTime { get => Transport?.LoopTime ?? TimeSlice.Zero; set => Set(Transport, t => t.LoopTime = value, nameof(LoopTime)); }
    /// <summary>
    /// Changing either point changes the played length, so Duration is raised with it.
    /// </summary>
    public TimeSlice InPoint { get => Transport?.InPoint ?? TimeSlice.Zero; set => Set(Transport, t => t.InPoint = value, nameof(InPoint), nameof(Duration)); }
    public TimeSlice OutPoint { get => Transport?.OutPoint ?? TimeSlice.Zero; set => Set(Transport, t => t.OutPoint = value, nameof(OutPoint), nameof(Duration)); }

    /// <summary>The played length: for transport media the span between the in and out points.</summary>
    public TimeSlice Duration
    {
        // Non-transport media fall back to the action's full media duration.
        get => Transport?.InOutDuration ?? Action?.MediaDuration ?? TimeSlice.Zero;
        // Setting the length moves only the out point: an in point of 5 s and a length of 20 s
        // give an out point of 25 s.
        set => Set(Transport, t => t.OutPoint = t.InPoint + value, nameof(Duration), nameof(OutPoint));
    }

    public bool SoftLoop { get => Video?.SoftLoop ?? false; set => Set(Video, v => v.SoftLoop = value, nameof(SoftLoop)); }
    public EndBehaviorType EndBehavior { get => Video?.EndBehavior ?? default; set => Set(Video, v => v.EndBehavior = value, nameof(EndBehavior)); }

    public TimeSlice DelayTime { get => Action?.DelayTime ?? TimeSlice.Zero; set => Set(Action, a => a.DelayTime = value, nameof(DelayTime)); }

    /// <summary>
    /// Audio cues either stop, loop, or go on to the next cue when they end; "next" is kept in the
    /// cue's completion target, the rest in the media's playback behaviour.
    /// </summary>
    public AudioBehaviorType AudioBehaviorType
    {
        // Loop is checked first, so a looping transport reads as Loop even if the cue still has a
        // next target.
        get => Transport?.PlaybackBehaviorType == PlaybackBehaviorType.Loop ? AudioBehaviorType.Loop
            : _activeMediaCue?.CompletionTarget is NextTarget ? AudioBehaviorType.Next : AudioBehaviorType.Stop;
        set
        {
            // Both the cue and a transport are needed, since the value is split across them.
            if (_activeMediaCue is not { } cue || Transport is not { } transport) return;
            // Next and Stop both stop the transport. Only Next sets a completion target, and every
            // other choice replaces it with an empty one.
            transport.PlaybackBehaviorType = value == AudioBehaviorType.Loop ? PlaybackBehaviorType.Loop : PlaybackBehaviorType.Stop;
            cue.CompletionTarget = value == AudioBehaviorType.Next ? new NextTarget() : new NoTarget();
            OnPropertyChanged(nameof(AudioBehaviorType));
            OnPropertyChanged(nameof(PlaybackBehavior));
        }
    }

    /// <summary>
    /// Next is offered only while SupportsAudioNextBehavior is set.
    /// </summary>
    public IEnumerable<AudioBehaviorType> AudioBehaviors => SupportsAudioNextBehavior
        ? Enum.GetValues<AudioBehaviorType>()
        : Enum.GetValues<AudioBehaviorType>().Where(b => b != AudioBehaviorType.Next);

    public TransitionHandler TransitionHandler { get; }

    public TransitionParameters SelectedTransition
    {
        get => Action?.SelectedTransition!;
        set => Set(Action, a => a.SelectedTransition = value, nameof(SelectedTransition));
    }

    public ICommand SetMediaInPointCommand { get; }
    public ICommand SetMediaOutPointCommand { get; }

    private void Set<T>(T? target, Action<T> set, params string[] names) where T : class
    {
        // A missing target makes the whole write a no-op, with no notifications.
        if (target == null) return;
        set(target);
        // Names are raised in the order given, after the write, so listeners read the new values.
        foreach (var name in names)
            OnPropertyChanged(name);
    }
}
