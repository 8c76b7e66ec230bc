/*
 * Shows the dialogs that the AirCast download flow and its password check depend on. Each method
 * builds a new dialog, and the nullable result is turned into a bool, with a dismissed dialog
 * counting as no.
 */
using System.IO.Abstractions;
using System.Security.Cryptography;
using Resources = Pro.Localization.LocalizedStrings;
using ProPresenter.UI.Settings.PageTemplates.Inputs;
using ProPresenter.DO.Web;
using Pro.UI.DialogService;
using Pro.Common.HTTP;

namespace ProPresenter.ViewModels.Settings.Pages.Inputs
{
    /// <inheritdoc />
    public class AirCastPrompt : IAirCastPrompt
    {
        private readonly IWebSourceProvider _webSourceProvider;
        private readonly IHyperlinkService _hyperlinkService;

        /// <inheritdoc />
        public AirCastPrompt(IWebSourceProvider webSourceProvider, IHyperlinkService hyperlinkService)
        {
            _webSourceProvider = webSourceProvider;
            _hyperlinkService = hyperlinkService;
        }

        /// <inheritdoc />
        /// <returns>True if the user wants AirCast NDI to download the AirCast plugin.</returns>
        public bool ShowConfirmDownload()
        {
            // The dialog is given the web source provider and hyperlink service. A null result
            // means the user declined.
            return new ConfirmDownloadAirCastPlugin(_webSourceProvider, _hyperlinkService).ShowDialog() ?? false;
        }

        /// <inheritdoc />
        /// <returns>True if the user wants AirCast NDI to download the AirCast plugin.</returns>
        public bool ShowDownloadFailed()
        {
            // A true answer makes the download loop retry.
            return new AirCastDownloadPluginFailed().ShowDialog() ?? false;
        }

        /// <inheritdoc />
        public void ShowPasswordRequired()
        {
            // OK is both the only button and the default, and the result is ignored.
            MessageDialogService.ShowDialog(Resources.Get("SETTINGS_INPUTS_NEW_AIRCAST_ALERT_NO_PASSWORD_message"), Resources.Get("SETTINGS_INPUTS_NEW_AIRCAST_ALERT_NO_PASSWORD_info"),
                DefaultButtons.OK, DefaultButtons.OK);
        }
    }
}
