/*
 * Drives inspector-layer playback for the inspected media cue. Commands and setters route through
 * Seek and IsPlaying, which update the local playhead and tell the core manager to skip, play or
 * pause. The core's transport-status events flow back through ReadTransportStatus to move the
 * playhead and the playing flag. In and out points live on the media's transport object, and Seek
 * keeps the playhead between them. RaiseTimes is the single place that refreshes every
 * time-derived property, so any change to the playhead or the points must end with it.
 */
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Common.Time;
using Pro.UI.Components;
using ProPresenter.Controller;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties;
using ProPresenter.UI.ViewModels.CueInspector;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.ViewModels.CueInspector;

/// <summary>
/// The transport of the cue inspector: plays, pauses and seeks the inspected media on the
/// inspector layer and edits its in and out points. The playhead follows the core's transport
/// status of that layer.
/// </summary>
public class CIMediaControlVM : NotifyPropertyChangedBase, ICIMediaControlVM
{
    private const ProLayerIndex Layer = ProLayerIndex.Inspector;
    private readonly ICoreManager _manager;
    private MediaCue? _activeMediaCue;
    private bool _isPlaying;
    private TimeSlice _currentTime = TimeSlice.Zero;
    private double _stepBackwardPosition;
    private double _stepForwardPosition;
    private bool _wasPlayingBeforeScrub;

    public CIMediaControlVM(ICoreManager manager)
    {
        _manager = manager;
        // Fires for every layer, and ReadTransportStatus narrows it to the inspector layer and the
        // inspected media.
        _manager.TransportStatusChanged += (_, _) => ReadTransportStatus();

        GoToCIMediaStartCommand = new RelayCommand(() => CurrentTime = InPoint);
        GoToCIMediaEndCommand = new RelayCommand(() => CurrentTime = OutPoint);
        // Forward lands the step before the out point, and backward lands the step after the in
        // point. With in 0 s, out 120 s and a 15 s step, forward seeks to 105 s and backward to 15
        // s.
        GoToCIPositionCommand = new RelayCommand<bool>(forward => Seek(forward ? OutPoint - TimeSlice.FromSeconds(StepForwardPosition) : InPoint + TimeSlice.FromSeconds(StepBackwardPosition)));
        StepCIMediaBackwardCommand = new RelayCommand(() => Seek(CurrentTime - FrameLength));
        StepCIMediaForwardCommand = new RelayCommand(() => Seek(CurrentTime + FrameLength));
        PauseCIMediaCommand = new RelayCommand(() => IsPlaying = false);
        PlayCIMediaCommand = new RelayCommand(() => IsPlaying = true);
        // Point edits are disabled when the media has no transport, since the setters would ignore
        // them.
        SetMediaInPointCommand = new RelayCommand(() => InPoint = CurrentTime, HasTransport);
        SetMediaOutPointCommand = new RelayCommand(() => OutPoint = CurrentTime, HasTransport);
        JumpBack15SecondsCommand = new RelayCommand(() => Seek(CurrentTime - TimeSlice.FromSeconds(15)));
        JumpForward15SecondsCommand = new RelayCommand(() => Seek(CurrentTime + TimeSlice.FromSeconds(15)));
        JumpToCommand = new RelayCommand<TimeSlice>(Seek);
        ResetInPointCommand = new RelayCommand(() => InPoint = TimeSlice.Zero, HasTransport);
        ResetOutPointCommand = new RelayCommand(() => OutPoint = Duration, HasTransport);
        // The playing state is remembered before pausing, so that EndScrub resumes only playback
        // the scrub interrupted.
        BeginScrubCommand = new RelayCommand<TimeSlice>(t => { _wasPlayingBeforeScrub = IsPlaying; IsPlaying = false; Seek(t); });
        ScrubCommand = new RelayCommand<TimeSlice>(Seek);
        EndScrubCommand = new RelayCommand<TimeSlice>(t => { Seek(t); if (_wasPlayingBeforeScrub) IsPlaying = true; });
        StartDragInPointCommand = new RelayCommand(() => IsPlaying = false);
        StopDragInPointCommand = new RelayCommand(() => Seek(InPoint));
        StartDragOutPointCommand = new RelayCommand(() => IsPlaying = false);
        StopDragOutPointCommand = new RelayCommand(() => Seek(OutPoint));
        SetStepBackwardPositionCommand = new RelayCommand<double>(v => StepBackwardPosition = v);
        SetStepForwardPositionCommand = new RelayCommand<double>(v => StepForwardPosition = v);
    }

    private TransportProperties? Transport => (_activeMediaCue?.MediaAction?.Media as ITransportMedia)?.Transport;
    private bool HasTransport() => Transport != null;

    /// <summary>One frame of the inspected video (a 30 fps frame for other media).</summary>
    private TimeSlice FrameLength
    {
        get
        {
            // Example: 25 fps gives 0.04 s per frame, while audio, images or a zero rate use 1/30
            // s.
            double fps = (_activeMediaCue?.MediaAction?.Media as IVideoMedia)?.Video.FrameRate ?? 0;
            return TimeSlice.FromSeconds(1.0 / (fps > 0 ? fps : 30));
        }
    }

    public MediaCue? ActiveMediaCue
    {
        get => _activeMediaCue;
        set => SetValue(nameof(ActiveMediaCue), ref _activeMediaCue, value, (_, _) =>
        {
            // The field is written directly, so switching cues does not send a pause to the core,
            // and the playhead starts at the new cue's in point.
            _isPlaying = false;
            _currentTime = InPoint;
            OnPropertyChanged(nameof(IsPlaying));
            RaiseTimes();
        });
    }

    public bool IsPlaying
    {
        get => _isPlaying;
        set
        {
            if (_activeMediaCue == null) return;
            // The core is told first and the flag is stored after; with no cue, both are skipped.
            if (value) _manager.Play(Layer); else _manager.Pause(Layer);
            SetValue(nameof(IsPlaying), ref _isPlaying, value);
        }
    }

    public TimeSlice InPoint
    {
        get => Transport?.InPoint ?? TimeSlice.Zero;
        set
        {
            if (Transport is not { } transport) return;
            transport.InPoint = value;
            RaiseTimes();
        }
    }

    public TimeSlice OutPoint
    {
        // Without a transport, the out point is the whole duration, which is also what
        // ResetOutPointCommand restores.
        get => Transport?.OutPoint ?? Duration;
        set
        {
            if (Transport is not { } transport) return;
            transport.OutPoint = value;
            RaiseTimes();
        }
    }

    public TimeSlice CurrentTime
    {
        get => _currentTime;
        // Every write goes through Seek, so it is clamped and sent to the core.
        set => Seek(value);
    }

    public string CurrentTimeStr => _currentTime.ToString();
    public TimeSlice RemainingTime => OutPoint - _currentTime;
    public string RemainingTimeStr => RemainingTime.ToString();
    public TimeSlice Duration => _activeMediaCue?.MediaAction?.MediaDuration ?? TimeSlice.Zero;

    // The positions, in seconds after the in point or before the out point, that "go to position" can use; the same as the transport bar's.
    public IEnumerable<double> StepPositionIntervals { get; } = new double[] { 0, 5, 10, 15, 20, 25, 30, 60, 90 };

    public double StepBackwardPosition { get => _stepBackwardPosition; set => SetValue(nameof(StepBackwardPosition), ref _stepBackwardPosition, value); }
    public double StepForwardPosition { get => _stepForwardPosition; set => SetValue(nameof(StepForwardPosition), ref _stepForwardPosition, value); }

    public ICommand GoToCIMediaStartCommand { get; }
    public ICommand GoToCIMediaEndCommand { get; }
    public ICommand<bool> GoToCIPositionCommand { get; }
    public ICommand StepCIMediaBackwardCommand { get; }
    public ICommand StepCIMediaForwardCommand { get; }
    public ICommand PauseCIMediaCommand { get; }
    public ICommand PlayCIMediaCommand { get; }
    public ICommand SetMediaInPointCommand { get; }
    public ICommand SetMediaOutPointCommand { get; }
    public ICommand JumpBack15SecondsCommand { get; }
    public ICommand JumpForward15SecondsCommand { get; }
    public ICommand<TimeSlice> JumpToCommand { get; }
    public ICommand ResetInPointCommand { get; }
    public ICommand ResetOutPointCommand { get; }
    public ICommand<TimeSlice> BeginScrubCommand { get; }
    public ICommand<TimeSlice> ScrubCommand { get; }
    public ICommand<TimeSlice> EndScrubCommand { get; }
    public ICommand StartDragInPointCommand { get; }
    public ICommand StopDragInPointCommand { get; }
    public ICommand StartDragOutPointCommand { get; }
    public ICommand StopDragOutPointCommand { get; }
    public ICommand<double> SetStepBackwardPositionCommand { get; }
    public ICommand<double> SetStepForwardPositionCommand { get; }

    /// <summary>Moves the playhead of the inspected media to the current time (its thumbnail frame).</summary>
    public void SetToCurrentFrame()
    {
        // Only video media has a thumbnail position, and the time is stored in seconds.
        if (_activeMediaCue?.MediaAction?.Media is IVideoMedia video)
            video.Video.ThumbnailPosition = _currentTime.TotalSeconds;
    }

    /// <summary>Seeks within the in and out points.</summary>
    private void Seek(TimeSlice time)
    {
        if (_activeMediaCue == null) return;
        // The upper bound is at least the in point, so the clamp range is never inverted. With in
        // 10 s and out 40 s, 55 s becomes 40 s and 3 s becomes 10 s; if out were 5 s, every time
        // would become 10 s.
        double seconds = Math.Clamp(time.TotalSeconds, InPoint.TotalSeconds, Math.Max(InPoint.TotalSeconds, OutPoint.TotalSeconds));
        _currentTime = TimeSlice.FromSeconds(seconds);
        _manager.SkipToTime(Layer, (int)seconds);
        RaiseTimes();
    }

    private void ReadTransportStatus()
    {
        var status = _manager.TransportStatus.GetStatus(Layer);
        // Status for other media on the same layer is ignored, so it cannot move this playhead.
        if (_activeMediaCue == null || status.Media != _activeMediaCue.MediaAction?.Media) return;
        _currentTime = TimeSlice.FromSeconds(status.Elapsed);
        // SetValue stores the flag without going through IsPlaying, which would send a play or
        // pause back to the core for a state the core has just reported.
        SetValue(nameof(IsPlaying), ref _isPlaying, status.IsPlaying);
        RaiseTimes();
    }

    private void RaiseTimes()
    {
        // All of these depend on the playhead or the transport points, so they are raised together
        // after any change to either.
        OnPropertyChanged(nameof(InPoint));
        OnPropertyChanged(nameof(OutPoint));
        OnPropertyChanged(nameof(Duration));
        OnPropertyChanged(nameof(CurrentTime));
        OnPropertyChanged(nameof(CurrentTimeStr));
        OnPropertyChanged(nameof(RemainingTime));
        OnPropertyChanged(nameof(RemainingTimeStr));
    }
}
