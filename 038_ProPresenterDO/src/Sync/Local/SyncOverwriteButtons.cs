/*
 * Flag values for overwrite prompt buttons, each tied to a localization key. Cancel (1) and Sync
 * (2) combine as 3.
 */
using System;

using Pro.Localization;

namespace ProPresenter.DO.Sync.Local;

[Flags]
public enum SyncOverwriteButtons
{
    [LocalizedString("GLOBAL_CANCEL_BUTTON_title")]
    Cancel = 1,
    [LocalizedString("SYNC_PREFERENCES_SYNC_title")]
    Sync = 2
}
