/*
 * Two flag buttons for a refresh error alert: switch account or cancel.
 */
using Pro.Localization;

namespace ProPresenter.ViewModels.PCO;

[Flags]
public enum PcoRefreshErrorButtons
{
    [LocalizedString("VELREREL_SWITCH_ACCOUNT_BUTTON_title")]
    SWITCH_ACCOUNT = 1,

    [LocalizedString("GLOBAL_CANCEL_BUTTON_title")]
    CANCEL = 2,
}
