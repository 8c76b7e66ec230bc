/*
 * Drives the MultiTracks sign-in and license recovery flow. TryLogin asks the consumer for an
 * authorization URL and shows it in a login dialog. The dialog's page callback is the consumer's
 * TryCompleteAuthorization. RetryAuthorization first makes sure the consumer is authorized,
 * signing in if needed. For an extension that is not available, it then asks the consumer to
 * refresh authorization and takes the user through message dialogs about an expired license or one
 * held by a different customer. Results come back through consumer callbacks, and errors end in a
 * localized message dialog.
 */
using Pro.Common.OAuth;
using Pro.Localization.Services;
using Pro.UI.DialogService;
using Pro.UI.Factories.LoginDialog;
using Pro.Web.Cookies;
using ProPresenter.DO;
using ProPresenter.DO.MultiTracks;

namespace ProPresenter.ViewModels.QuickSearch;

public sealed partial class MultiTracksAuthorizationInteractor : IMultiTracksAuthorizationInteractor
{
    /// <summary>
    /// Names the MultiTracks session for the login dialog, passed next to CommonPaths.WebCache and
    /// CookieSession.MultiTracks.
    /// </summary>
    private const string CacheSessionID = "multitracks";
    private readonly IMultiTracksConsumer _consumer;
    private readonly ICookieManagerService _cookieManagerService;
    private readonly ILocalization _localization;

    public MultiTracksAuthorizationInteractor(IMultiTracksConsumer consumer, ICookieManagerService cookieManagerService, ILocalization localization)
    {
        _consumer = consumer;
        _cookieManagerService = cookieManagerService;
        _localization = localization;
    }

    /// <summary>
    /// Opens the sign-in window on the consumer's authorization page; the first page that carries
    /// the tokens completes the authorization and closes the window.
    /// </summary>
    public void TryLogin()
    {
        // When BeginAuthorization yields null, no dialog is created and the method returns without
        // signing in.
        if (_consumer.BeginAuthorization() is not { } loginUrl)
        {
            return;
        }

        ILoginDialog dialog = new LoginDialogFactory(_cookieManagerService).CreateDialogForMainWindow(
            CommonPaths.WebCache,
            CookieSession.MultiTracks,
            loginUrl,
            _consumer.TryCompleteAuthorization,
            "PRESENTATION_QUICK_SEARCH_MULTITRACKS_LOGIN_title",
            CacheSessionID,
            450,
            600);
        // RetryAuthorization reads IsAuthorized as soon as this call returns, so the login result
        // is seen only if the dialog has finished by then.
        dialog.ShowDialog();
    }

    public void RetryAuthorization(ProPresenter.DO.Presentation.MultiTracksPresentationExtension extension)
    {
        if (!_consumer.IsAuthorized)
        {
            // IsAuthorized is re-read afterwards because the login may not succeed.
            TryLogin();
            if (_consumer.IsAuthorized)
            {
                // The account info itself is ignored. Its arrival only triggers the expiry check,
                // so that check runs after the account data has been fetched.
                _consumer.GetAccountInfo(multiTracksAccountInfo => HandleExpired(extension));
            }
        }
        else
        {
            HandleExpired(extension);
        }

        void HandleExpired(ProPresenter.DO.Presentation.MultiTracksPresentationExtension extension)
        {
            // An available extension needs no action. Only an unavailable one triggers a refresh
            // with the flag set to false.
            if (!extension.IsAvailable)
            {
                _consumer.RefreshAuthorization(extension, false, e => HandleLicenseExpired(e), HandleError);
            }
        }

        void HandleError(string message)
        {
            MessageDialogService.ShowDialog<DefaultButtons>(_localization.Get("PRESENTATION_MULTITRACKS_ERROR_DIALOG_Title"), message, DefaultButtons.Close, DefaultButtons.Close, null, null);
        }

        void HandleLicenseExpired(ProPresenter.DO.Presentation.MultiTracksPresentationExtension multiTracksPresentation)
        {
            if (!multiTracksPresentation.IsAvailable)
            {
                // Shows a Yes/No dialog with No as the default. The text depends on
                // OwnedByCurrentCustomer: own expired license versus a license held by a different
                // customer. Only a No answer continues; Yes leaves things as they are.
                if (MessageDialogService.ShowDialog<DefaultButtons>(_localization.Get("PRESENTATION_MULTITRACKS_ERROR_DIALOG_Title"), multiTracksPresentation.OwnedByCurrentCustomer ? $"{_localization.Get("EDITOR_MULTITRACKS_LICENSED_EXPIRED_message")}\n\n{_localization.Get("EDITOR_MULTITRACKS_LICENSED_EXPIRED_info")}" : $"{_localization.Get("EDITOR_MULTITRACKS_LICENSED_DIFFERENT_CUSTOMER_message")}\n\n{_localization.Get("EDITOR_MULTITRACKS_LICENSED_DIFFERENT_CUSTOMER_info")}", DefaultButtons.Yes | DefaultButtons.No, DefaultButtons.No, null, null) == DefaultButtons.No)
                {
                    // Runs a second refresh with the flag set to true. If the extension is still
                    // unavailable afterwards, a message asking the user to make contact is shown,
                    // and errors again go to HandleError.
                    _consumer.RefreshAuthorization(multiTracksPresentation, true, tracksPresentation =>
                    {
                        if (!tracksPresentation.IsAvailable)
                        {
                            MessageDialogService.ShowDialog<DefaultButtons>(_localization.Get("PRESENTATION_MULTITRACKS_ERROR_DIALOG_Title"), _localization.Get("PRESENTATION_MULTITRACKS_FAILED_CONTACT_Message"), DefaultButtons.Close, DefaultButtons.Close, null, null);
                        }
                    }, HandleError);
                }
            }
        }
    }
}
