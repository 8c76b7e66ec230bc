/*
 * Defines the low-disk-space recording alert's buttons, each paired with a localized title key.
 */
using Pro.Localization;
using System;

namespace ProPresenter.ViewModels
{
	/// <summary>
	/// Values are distinct bits, so buttons combine; Continue | Stop equals 3.
	/// </summary>
	[Flags]
	public enum DiskWarningButtons
	{
		[LocalizedString("RECORDING_DISK_SPACE_LOW_ALERT_CONTINUE_BUTTON_title")]
		Continue = 1,
		[LocalizedString("RECORDING_DISK_SPACE_LOW_ALERT_STOP_BUTTON_title")]
		Stop = 2,
		[LocalizedString("RECORDING_DISK_SPACE_LOW_ALERT_STOP_BACKUP_BUTTON_title")]
		StopBackupOnly = 4,
	}

}
