/*
 * Shows an OK-only dialog built from the localized no-password alert message and info text,
 * ignoring the returned button.
 */
using Pro.UI.DialogService;
using Pro.Localization;

namespace ProPresenter.ViewModels.Settings.Pages.Network;

public class NetworkDialogService : INetworkDialogService
{
  public void ShowPasswordRequired()
  {
    MessageDialogService.ShowDialog(
      LocalizedStrings.Get("SETTINGS_NETWORK_PROREMOTE_NO_PASSWORD_ALERT_message"),
      LocalizedStrings.Get("SETTINGS_NETWORK_PROREMOTE_NO_PASSWORD_ALERT_info"),
      DefaultButtons.OK,
      DefaultButtons.OK);
  }
}
