/*
 * Timer enumerations: the three timer kinds, run states including the overrun stages, display
 * format styles, and the clock format for countdown-to-time timers.
 */
using Pro.Localization;

namespace ProPresenter.DO.Timer;

public enum TimerType
{
	[LocalizedString("TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_title")]
	Countdown,
	[LocalizedString("TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_TO_TIME_title")]
	CountdownToTime,
	[LocalizedString("TIMERS_WINDOW_TIMER_TYPE_ELAPSED_TIME_title")]
	ElapsedTime
}

/// <summary>
/// Unlike TimerType and TimeFormat, its members have no localized strings.
/// </summary>
public enum TimerState
{
	Reset,
	Paused,
	Started,
	Expired,
	Overrunning,
	Overran
}

public enum TimerFormatStyle
{
	None,
	Short,
	Long,
	ShortTruncated,
	LongTruncated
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
