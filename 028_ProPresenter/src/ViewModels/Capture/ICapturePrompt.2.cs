/*
 * Declares capture dialogs and their button sets. Three flags enums give each dialog's buttons as
 * bits with localization keys: the stop-capture and encoder-invalid sets use 1 and 2, the disk
 * warning uses 1, 2 and 4. The prompt shows errors and the low-space warning, asks for
 * confirmations, and opens the custom encoder and preset name dialogs, each with a matching Close
 * call.
 */
using System;
using System.Windows;
using Pro.Localization;
using ProPresenter.Net.ProClientAPI;
using ProPresenter.UI.ViewModels.Capture;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.ViewModels.Capture
{
	[Flags]
	public enum ConfirmStopCaptureButtons
	{
		[LocalizedString("GLOBAL_CANCEL_BUTTON_title")]
		CANCEL = 1,
		[LocalizedString("RECORDING_WINDOW_STOP_CAPTURE_BUTTON_label")]
		CONTINUE = CANCEL << 1,
	}

	[Flags]
	public enum DiskWarningButtons
	{
		[LocalizedString("RECORDING_DISK_SPACE_LOW_ALERT_CONTINUE_BUTTON_title")]
		Continue = 1,
		[LocalizedString("RECORDING_DISK_SPACE_LOW_ALERT_STOP_BUTTON_title")]
		Stop = Continue << 1,
		[LocalizedString("RECORDING_DISK_SPACE_LOW_ALERT_STOP_BACKUP_BUTTON_title")]
		StopBackupOnly = Stop << 1,
	}

	[Flags]
	public enum EncoderInvalidButtons
	{
		[LocalizedString("GLOBAL_CANCEL_BUTTON_title")]
		CANCEL = 1,
		[LocalizedString("RECORDING_ENCODER_VALIDATION_FAILED_ALERT_CONTINUE_BUTTON_title")]
		CONTINUE = CANCEL << 1,
	}

public interface ICapturePrompt
{
void ShowCritical();

/// <summary>
/// Returns a DiskWarningButtons value instead of a bool, allowing three distinct outcomes.
/// </summary>
DiskWarningButtons ShowLowSpace(bool isStreaming);

void ShowStartCaptureError(ProResult result, int errorCode);
void ShowStartCaptureActionError(int errorCode, string presetName);
void ShowResiStartStreamError();

bool ShowEncoderInvalid();
bool ShowCustomEncoderDialog(
ICustomEncoderVM customEncoderVM
);

void CloseCustomEncoderDialog();

bool ShowPresetNameDialog(
ICaptureNameVM captureNameVM,
bool rename = false
);

void ClosePresetNameDialog();

void SetParentWindow(Window window);
bool ConfirmStopCapture();
ResiDetails GetResiEventDetails();
}
}
