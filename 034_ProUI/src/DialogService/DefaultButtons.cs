using Pro.Localization;

namespace Pro.UI.DialogService;

/// <summary>
/// The common dialog buttons; each is a distinct bit, so a dialog can offer several at once.
/// </summary>
[Flags]
public enum DefaultButtons
{
    None = 0,
    [LocalizedString("GLOBAL_OK_BUTTON_title")] OK = 1 << 0,
    [LocalizedString("GLOBAL_CANCEL_BUTTON_title")] Cancel = 1 << 1,
    [LocalizedString("GLOBAL_YES_BUTTON_title")] Yes = 1 << 2,
    [LocalizedString("GLOBAL_NO_BUTTON_title")] No = 1 << 3,
    [LocalizedString("GLOBAL_RETRY_BUTTON_title")] Retry = 1 << 4,
    [LocalizedString("GLOBAL_CLOSE_BUTTON_title")] Close = 1 << 5,
    [LocalizedString("GLOBAL_IMPORT_BUTTON_title")] Import = 1 << 6,
    [LocalizedString("GLOBAL_OPEN_BUTTON_title")] Open = 1 << 7,
    [LocalizedString("GLOBAL_RESET_BUTTON_title")] Reset = 1 << 8,
    Other1 = 1 << 9,
}
