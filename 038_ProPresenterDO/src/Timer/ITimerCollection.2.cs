/*
 * Declares an observable timer collection that also supports drag and drop. It creates countdown,
 * countdown-to-time and elapsed timers, inserts, removes and retypes them, and exposes an undo
 * stack and a DataModified event. The file also holds enums for the time-of-day format, the
 * display style, the run state and the timer type.
 */
using System;
using System.Collections.Generic;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using Pro.Localization;

namespace ProPresenter.DO.Timer;

/// <summary> A collection of timers with methods for creating, changing and removing them. </summary>
public interface ITimerCollection : IImmutableObservableCollection<TimerData>, IDragDropNotifyEnumerableChanged<TimerData>, IDragDropCollection<TimerData>
{
    #region Properties

    UndoStack UndoStack { get; set; }

    #endregion
    #region Events

    event Action DataModified;

    #endregion
    #region Methods

    void AddNewCountdownTimer(string name, TimeSlice defaultDuration, bool allowOverrun = false);
    void AddNewCountdownToTimeTimer(string name, TimeSlice defaultDuration);
    /// <summary>
    /// The TimeFormat argument says how endTime is read: AM, PM or 24-hour. allowOverrun is false
    /// unless the caller passes it; the two-argument overload takes neither value.
    /// </summary>
    void AddNewCountdownToTimeTimer(string name, TimeSlice endTime, TimeFormat timeFormat, bool allowOverrun = false);
    void AddNewElapsedTimer(string name);
    void AddNewElapsedTimer(string name, TimeSlice duration, bool hasEndTime, bool allowOverrun = false);
    void AddNewElapsedTimer(string name, TimeSlice startTime, TimeSlice duration, bool hasEndTime, bool allowOverrun = false);
    void AddTimer(TimerData timer);
    void ChangeTimerType(TimerData selectedTimer, TimerType newType);
    /// <summary>
    /// If no index is given, it defaults to -1 and isReversible defaults to true; RemoveTimers
    /// offers no such flag.
    /// </summary>
    void InsertTimer(TimerData timer, int index = -1, bool isReversible = true);
    void RemoveTimer(TimerData timer, bool isReversible = true);
    void RemoveTimers(IEnumerable<TimerData> timers);

    #endregion
}

public enum TimeFormat
{
    [LocalizedString("TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_AM_title")]
    AM,

    [LocalizedString("TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_PM_title")]
    PM,

    [LocalizedString("TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_24_HOUR_title")]
    TwentyFour
}

public enum TimerFormatStyle
{
    None,
    Short,
    Long,
    ShortTruncated,
    LongTruncated
}

public enum TimerState
{
    Reset,
    Paused,
    Started,
    Expired,
    Overrunning,
    Overran
}

/// <summary>
/// No values are assigned, so the numbers follow member order: Countdown 0, CountdownToTime 1,
/// ElapsedTime 2; reordering members changes them.
/// </summary>
public enum TimerType
{
    [LocalizedString("TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_title")]
    Countdown,

    [LocalizedString("TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_TO_TIME_title")]
    CountdownToTime,

    [LocalizedString("TIMERS_WINDOW_TIMER_TYPE_ELAPSED_TIME_title")]
    ElapsedTime
}
