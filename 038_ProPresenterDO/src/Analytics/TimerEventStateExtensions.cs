/*
 * Reduces a timer action to the state reported in analytics.
 */
using System;
using Pro.DO.Analytics;
using ProPresenter.DO.Actions;

namespace ProPresenter.DO.Analytics;

public static class TimerEventStateExtensions
{
    public static TimerEventState ToEventState(this TimerActionType state) => state switch
    {
        TimerActionType.Start or TimerActionType.ResetAndStart => TimerEventState.Start,
        TimerActionType.Stop => TimerEventState.Stop,
        TimerActionType.Reset => TimerEventState.Reset,
        _ => throw new NotSupportedException()
    };
}
