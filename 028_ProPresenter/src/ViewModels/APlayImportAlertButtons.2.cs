/*
 * Flags enum of localized alert buttons, each a distinct bit so several can be combined. None is 0
 * and carries no label; the rest double from Close = 1 up to OK = 64.
 */
using System;
using Pro.Localization;

namespace ProPresenter.ViewModels
{
	[Flags]
	public enum APlayImportAlertButtons
	{
		None = 0,
		[LocalizedString("APLAY_IMPORT_ALERT_CLOSE_BUTTON_title")]
		Close = 1,
		[LocalizedString("GLOBAL_RETRY_BUTTON_title")]
		Retry = Close << 1,
		[LocalizedString("APLAY_IMPORT_ALERT_UPDATE_BUTTON_title")]
		Update = Retry << 1,
		[LocalizedString("GLOBAL_CANCEL_BUTTON_title")]
		Cancel = Update << 1,
		[LocalizedString("APLAY_IMPORT_ALERT_SECOND_COPY_BUTTON_title")]
		SecondCopy = Cancel << 1,
		[LocalizedString("APLAY_IMPORT_ALERT_LOGIN_BUTTON_title")]
		Login = SecondCopy << 1,
		[LocalizedString("GLOBAL_OK_BUTTON_title")]
		OK = Login << 1,
	}
}
