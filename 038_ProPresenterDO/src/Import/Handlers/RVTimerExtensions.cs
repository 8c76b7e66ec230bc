using Pro.Common.Time;
using ProPresenter.DO.Migration.RVData;
using ProPresenter.DO.Timer;

namespace ProPresenter.DO.Import.Handlers;

/// <summary>
/// Reads the timers of the older timer document (RVTimer) into timers, for the Pro6 timer and message imports.
/// </summary>
internal static class RVTimerExtensions
{
    /// <summary>
    /// The timer for an older timer type name ("Countdown", "CountdownToTime" or "ElapsedTime", in any case); null
    /// for a name it does not know.
    /// </summary>
    public static TimerData? ToTimerData(this string timerType)
        => Enum.TryParse<TimerType>(timerType, true, out var type) ? TimerFactory.CreateTimer(type) : null;

    /// <summary>
    /// Takes the older timer's ID, name and overrun, and its end time when it has one ("h:m:s").
    /// </summary>
    public static void RVDeserialize(this TimerData timer, RVTimer rvTimer)
    {
        timer.ID = rvTimer.FieldId;
        timer.Name = rvTimer.FieldName ?? string.Empty;
        timer.Source.IsOverRunAllowed = rvTimer.OverRun;
        if (!string.IsNullOrWhiteSpace(rvTimer.EndTime))
            timer.Source.EndTime = TimeSliceHelper.StringToTimeSlice(rvTimer.EndTime);
    }
}
