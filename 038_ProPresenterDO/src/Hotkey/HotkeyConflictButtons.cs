/*
 * Bit flags for the localized buttons of the conflict dialog; Cancel (1) | Replace (2) gives 3,
 * meaning both buttons.
 */
using System;
using Pro.Localization;

namespace ProPresenter.DO.Hotkey
{
    [Flags]
    public enum HotkeyConflictButtons
    {
        [LocalizedString("GLOBAL_CANCEL_BUTTON_title")]
        Cancel = 1 << 0,
        [LocalizedString("PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_REPLACE_BUTTON_title")]
        Replace = 1 << 1,
    }
}
