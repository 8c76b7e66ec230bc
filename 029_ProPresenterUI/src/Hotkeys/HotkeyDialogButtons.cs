/*
 * Flags for the hotkey dialog's OK, Clear and Cancel buttons, each with a localized caption; OK |
 * CANCEL is 5.
 */
using System;
using Pro.Localization;

namespace ProPresenter.UI.Hotkeys;

/// <summary>
/// Enum box happy mapper
/// </summary>
[Flags]
public enum HotkeyDialogButtons
{
	[LocalizedString("GLOBAL_OK_BUTTON_title")]
	OK = 1,
	[LocalizedString("PRESENTATION_HOTKEY_DIALOG_CLEAR_BUTTON_title")]
	CLEAR = 1 << 1,
	[LocalizedString("GLOBAL_CANCEL_BUTTON_title")]
	CANCEL = 1 << 2
}
