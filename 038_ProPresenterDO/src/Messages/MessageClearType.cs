using Pro.Localization;

namespace ProPresenter.DO.Messages;

/// <summary>
/// Describes how a message will automatically dismiss.
/// </summary>
public enum MessageClearType
{
	[LocalizedString( "MESSAGES_WINDOW_DISMISS_OPTION_MANUAL_title" )]
	Manual,

	/// <summary>
	/// AfterTimers ends with timers expiring, unlike AfterTime below, which waits for an elapsed
	/// time.
	/// </summary>
	[LocalizedString( "MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIMER_EXPIRES_title" )]
	AfterTimers,

	[LocalizedString( "MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_title" )]
	AfterTime
}
