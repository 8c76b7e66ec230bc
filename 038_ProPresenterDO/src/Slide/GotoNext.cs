using Pro.Common.Components;
using Pro.Common.Time;

namespace ProPresenter.DO.Slide;

/// <summary>
/// A slide's "go to next" timer: after <see cref="Time"/> the presentation moves to the next
/// slide, and from the last slide back to the first when <see cref="LoopToBeginning"/> is set.
/// </summary>
public class GotoNext : NotifyPropertyChangedBase, ICloneable<GotoNext>, IScrimSource
{
    /// <summary>
    /// Shown as a slide-settings badge beside the transition's, bottom right, as a label; it is
    /// edited in the slide's settings, not on the badge.
    /// </summary>
    public ScrimPosition Position => ScrimPosition.BottomRight;

    public DisplayMode DisplayMode => DisplayMode.Label;

    public bool IsEditable => false;

    public ListViewType ListViewType => ListViewType.Preview;

    private TimeSlice _time;
    private bool _loopToBeginning;

    public GotoNext(TimeSlice time, bool loopToBeginning = false)
    {
        _time = time;
        _loopToBeginning = loopToBeginning;
    }

    public TimeSlice Time
    {
        get => _time;
        set => SetValue(nameof(Time), ref _time, value);
    }

    public bool LoopToBeginning
    {
        get => _loopToBeginning;
        set => SetValue(nameof(LoopToBeginning), ref _loopToBeginning, value);
    }

    public GotoNext Clone() => new(_time, _loopToBeginning);
}
