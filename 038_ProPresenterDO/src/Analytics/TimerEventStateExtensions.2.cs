/*
 * Turns a timer action into the state reported to analytics. Both ResetAndStart and Start report
 * as Start, and any other unlisted action throws NotSupportedException.
 */
using Actions = ProPresenter.DO.Actions;
namespace ProPresenter.DO.Analytics;

public static class TimerEventStateExtensions
{
    public static TimerEventState ToEventState(this Actions.TimerActionType state) => state switch
    {
        Actions.TimerActionType.ResetAndStart or Actions.TimerActionType.Start => TimerEventState.Start,
        Actions.TimerActionType.Stop => TimerEventState.Stop,
        Actions.TimerActionType.Reset => TimerEventState.Reset,
        _ => throw new NotSupportedException()
    };
}
