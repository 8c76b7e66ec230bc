/*
 * Import-alert button flags, each a distinct power of two with a localized label, so sets combine,
 * e.g. Retry | Cancel = 2 + 8 = 10; None (0) has no label.
 */
using Pro.Localization;

namespace ProPresenter.ViewModels;

[Flags]
public enum APlayImportAlertButtons
{
    None = 0,

    [LocalizedString("APLAY_IMPORT_ALERT_CLOSE_BUTTON_title")]
    Close = 1,

    [LocalizedString("GLOBAL_RETRY_BUTTON_title")]
    Retry = 2,

    [LocalizedString("APLAY_IMPORT_ALERT_UPDATE_BUTTON_title")]
    Update = 4,

    [LocalizedString("GLOBAL_CANCEL_BUTTON_title")]
    Cancel = 8,

    [LocalizedString("APLAY_IMPORT_ALERT_SECOND_COPY_BUTTON_title")]
    SecondCopy = 16,

    [LocalizedString("APLAY_IMPORT_ALERT_LOGIN_BUTTON_title")]
    Login = 32,

    [LocalizedString("GLOBAL_OK_BUTTON_title")]
    OK = 64,
}
