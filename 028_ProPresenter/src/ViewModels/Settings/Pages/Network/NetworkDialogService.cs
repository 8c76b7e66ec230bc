/*
 * Shows a modal dialog saying a password is required, using localized message and detail text.
 */
using Pro.Localization;
using Pro.UI.DialogService;

namespace ProPresenter.ViewModels.Settings.Pages.Network;

public class NetworkDialogService : INetworkDialogService
{
    public void ShowPasswordRequired()
    {
        // OK is both the only button offered and the default button.
        MessageDialogService.ShowDialog<DefaultButtons>(
            LocalizedStrings.Get("SETTINGS_NETWORK_PROREMOTE_NO_PASSWORD_ALERT_message"),
            LocalizedStrings.Get("SETTINGS_NETWORK_PROREMOTE_NO_PASSWORD_ALERT_info"),
            DefaultButtons.OK,
            DefaultButtons.OK);
    }
}
