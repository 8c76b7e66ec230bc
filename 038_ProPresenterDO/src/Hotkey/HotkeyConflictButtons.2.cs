/*
 * Flags enum of the buttons in the hotkey conflict dialog, each tagged with a localized label key.
 */
using System;
using Pro.Localization;

namespace ProPresenter.DO.Hotkey {
  [Flags]
  public enum HotkeyConflictButtons {
    /// <summary>
    /// The values are distinct bits, so Cancel and Replace combine into 3.
    /// </summary>
    [LocalizedString("GLOBAL_CANCEL_BUTTON_title")]
    Cancel = 1,

    [LocalizedString("PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_REPLACE_BUTTON_title")]
    Replace = 2
  }
}
