/*
 * Shows the Resi dialogs: a logout confirmation that returns the dialog's boolean, and an alert
 * warning that custom endpoints are in use.
 */
using Pro.Localization;
using Pro.UI.DialogService;
using ProPresenter.ViewModels.Resi;

namespace ProPresenter.ViewModels.Preferences.Resi
{
    public class ResiPrompt : IResiPrompt
    {
        public bool ConfirmLogout() => MessageDialogService.ShowSimpleContent(string.Empty, LocalizedStrings.Get("RESI_PREFERENCES_UNREGISTER_ALERT_label"));

        public void ShowCustomEndpointsWarning() => MessageDialogService.ShowAlert(LocalizedStrings.Get("RESI_CUSTOM_URL_ALERT_message"));
    }
}
