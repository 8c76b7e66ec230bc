/*
 * Shows the Resi dialogs with localized text: a logout confirmation whose result is returned, and
 * an alert warning that custom endpoints are in use.
 */
#nullable disable
using Pro.UI.DialogService;
using Pro.Localization;


namespace ProPresenter.ViewModels.Resi
{
    /// <inheritdoc />
    public class ResiPrompt : IResiPrompt
    {
        /// <inheritdoc />
        public bool ConfirmLogout()
        {
            return MessageDialogService.ShowSimpleContent(
                string.Empty,
                LocalizedStrings.Get("RESI_PREFERENCES_UNREGISTER_ALERT_label"),
                true);
        }

        /// <inheritdoc />
        public void ShowCustomEndpointsWarning()
        {
            MessageDialogService.ShowAlert(LocalizedStrings.Get("RESI_CUSTOM_URL_ALERT_message"));
        }
    }
}
