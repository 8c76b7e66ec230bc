using ProPresenter.DO.Threading;
using Pro.Localization;
using System.Text.Json.Serialization;
using Pro.Common.Serialization.Enum;

namespace ProPresenter.DO.Messages {

	/// <summary>
	/// Specifies when the message should be cleared from the stage
	/// </summary>
	public enum MessageClearType {
		
		/// <summary>
		/// The message should remain on stage until the user manually clears it
		/// This is the default setting
		/// </summary>
		[LocalizedString("MESSAGES_WINDOW_DISMISS_OPTION_MANUAL_title")]
		Manual = 0,

		/// <summary>
		/// The message should be automatically cleared from the stage when any of the timers are expired
		/// </summary>
		[LocalizedString("MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIMER_EXPIRES_title")]
		AfterTimers,

		/// <summary>
		/// The message should be automatically cleared from the stage after a certain amount of time (specified in seconds)
		/// </summary>
		[LocalizedString("MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_title")]
		AfterTime
	}

}
