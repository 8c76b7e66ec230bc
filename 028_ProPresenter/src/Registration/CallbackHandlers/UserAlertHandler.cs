/*
 * Turns client alerts carried by four registration callback kinds into user dialogs.
 * HandleResponse takes the alert and status from an UpgradesAvailable, BibleDownloadProgress,
 * DownloadProgress or VerificationComplete callback and passes them to HandleClientAlert.
 * HandleClientAlert maps each alert to an error box, a two-button choice or a three-button dialog
 * built from text keys. The user's choice comes back through a callback. Depending on the choice,
 * it opens a web page from the registration web resource service, shows settings or the in-app
 * Bible store, or sends Unregister or Signout through the same request sender. Other callback
 * kinds are declined with false.
 */
using System;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.Registration.CallbackHandlers.Dialogs;
using Pro.Common.HTTP;
using Pro.CoreApplication.Registration.Interaction;
using Pro.Web.Services;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.Registration.UserInteraction;


namespace ProPresenter.Registration.CallbackHandlers;

public class UserAlertHandler : IRegistrationCallbackHandler
{
    private readonly IRegistrationCallbackDialogProvider _dialogProvider;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IRegistrationWebResourceService _registrationWebResourceService;
    /// <summary>
    /// Unlike the callback-based dialog provider, this service returns the user's answer directly;
    /// only the ZeroSeats alert uses it.
    /// </summary>
    private readonly IRegistrationUserDialogService _registrationUserDialogService;
    /// <summary>
    /// Only ZeroSeats alerts consult it: when the caller shows its own no-seats alert, this handler
    /// stays silent.
    /// </summary>
    private readonly INoSeatsAlertOwnership _noSeatsAlertOwnership;
    
    public UserAlertHandler(
        IRegistrationCallbackDialogProvider dialogProvider,
        IHyperlinkService hyperlinkService,
        IRegistrationWebResourceService registrationWebResourceService,
        IRegistrationUserDialogService registrationUserDialogService,
        INoSeatsAlertOwnership noSeatsAlertOwnership
        )
    {
        _dialogProvider = dialogProvider;
        _hyperlinkService = hyperlinkService;
        _registrationWebResourceService = registrationWebResourceService;
        _registrationUserDialogService = registrationUserDialogService;
        _noSeatsAlertOwnership = noSeatsAlertOwnership;
    }
    
    public bool HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
    {
        // Each handled kind carries its own alert and status, and VerificationComplete names its
        // status Result. Returning false for every other kind reports that the callback was not
        // handled.
        return responseCallback.CallbackCase switch
        {
            Callback.CallbackOneofCase.UpgradesAvailable =>
                HandleClientAlert(responseCallback.UpgradesAvailable.ClientAlert, responseCallback.UpgradesAvailable.Status, requestSender),
            Callback.CallbackOneofCase.BibleDownloadProgress =>
                HandleClientAlert(responseCallback.BibleDownloadProgress.ClientAlert, responseCallback.BibleDownloadProgress.Status, requestSender),
            Callback.CallbackOneofCase.DownloadProgress =>
                HandleClientAlert(responseCallback.DownloadProgress.ClientAlert, responseCallback.DownloadProgress.Status, requestSender),
            Callback.CallbackOneofCase.VerificationComplete =>
                HandleClientAlert(responseCallback.VerificationComplete.ClientAlert, responseCallback.VerificationComplete.Result, requestSender),
            _ => false,
        };
    }
    
    private bool HandleClientAlert(ClientAlertMessage alert, Status status, IRegistrationRequestSender sender)
    {
        // Every path through this switch ends in true, including ClientAlertNoAlert and any value
        // not listed, so a callback of a handled kind counts as handled even when no dialog
        // appears.
        switch (alert)
        {
            case ClientAlertMessage.VerifyNoInternet:
                ShowSimpleError(
                    "GLOBAL_NO_INTERNET_CONNECTION_message",
                    "GLOBAL_NO_INTERNET_CONNECTION_info");
                break;
            case ClientAlertMessage.BadLicense:
                // Only this alert offers a checkbox; ticking it sends Unregister so the stored
                // license data is removed.
                ShowErrorAllowingToRemoveLicenseData(
                    "REGISTRATION_ERROR_ALERT_message",
                    "REGISTRATION_ERROR_INVALID_LICENSE",
                    sender);
                break;
            case ClientAlertMessage.IllegalActivationCodeRequestTooFast:
                ShowSimpleError(
                    "SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_message",
                    "SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_info");
                break;
            case ClientAlertMessage.IllegalActivationCodeBadCredentials:
                ShowSimpleError(
                    "SETTINGS_ACCOUNT_CONFIRMATION_CODE_INVALID_ERROR_message",
                    "SETTINGS_ACCOUNT_CONFIRMATION_CODE_INVALID_ERROR_info");
                break;
            case ClientAlertMessage.BibleNoTranslations:
                ShowSimpleError(
                    "REGISTRATION_ERROR_BIBLE_NOT_FOUND_message",
                    "REGISTRATION_ERROR_BIBLE_NOT_FOUND_info");
                break;
            case ClientAlertMessage.BibleNoActivation:
                ShowSimpleError(
                    "REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_message",
                    "REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_info");
                break;
            // Unknown and ActivationError share a generic message, and the status goes to the info
            // text as an argument so the user sees its value as text.
            case ClientAlertMessage.Unknown:
            case ClientAlertMessage.ActivationError:
                _dialogProvider.ShowError(
                    new TextDescriptor("REGISTRATION_ERROR_ALERT_message"),
                    new TextDescriptor("REGISTRATION_ERROR_UNKNOWN_ALERT_info", status.ToString()));
                break;
            case ClientAlertMessage.SubscriptionExpired:
                HandleExpiredSubscription(sender);
                break;
            case ClientAlertMessage.IllegalNoAvailableSeats:
                // Declining keeps the app running with watermarks; only the first button opens the
                // manage-seats page.
                ShowSimpleBooleanSelection(
                    "REGISTRATION_NO_SEATS_AVAILABLE_message",
                    "REGISTRATION_NO_SEATS_AVAILABLE_info",
                    "REGISTRATION_NO_SEATS_AVAILABLE_MANAGE_SEATS_title",
                    "REGISTRATION_NO_SEATS_AVAILABLE_CONTINUE_WITH_WATERMARKS_title",
                    () =>
                    {
                        // new Uri throws if GetManageSeats returns a relative or malformed
                        // address, and the exception is raised inside the dialog's callback.
                        _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetManageSeats())); 
                    });
                break;
            case ClientAlertMessage.ZeroSeats:
                // The short-circuit keeps DoesUserWantToManageSeats from prompting at all when the
                // caller owns the no-seats alert; otherwise the page opens at once, with no dialog
                // callback.
                if (!_noSeatsAlertOwnership.CallerShowsNoSeatsAlert
                    && _registrationUserDialogService.DoesUserWantToManageSeats())
                {
                    _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetManageSeats()));
                }
                break;
            case ClientAlertMessage.ThisSeatNotAssigned:
                // ShowSettings is passed as a method group, so settings open only when the first
                // button is chosen.
                ShowSimpleBooleanSelection(
                    "REGISTRATION_SEAT_DOWNGRADED_message",
                    "REGISTRATION_SEAT_DOWNGRADED_LOCAL_EDITOR_info",
                    "REGISTRATION_REMOTE_SEAT_DEACTIVATED_OPEN_ACCOUNT_SETTINGS_title",
                    "REGISTRATION_REMOTE_SEAT_DEACTIVATED_CONTINUE_WITH_WATERMARKS_title",
                    _dialogProvider.ShowSettings);
                break;
            case ClientAlertMessage.OfflineTimeTransition:
                ShowSimpleBooleanSelection(
                    "REGISTRATION_ACTIVATION_UNSUCCESSFUL_message",
                    "REGISTRATION_ACTIVATION_UNSUCCESSFUL_info",
                    "REGISTRATION_ACTIVATION_OPEN_ACCOUNT_SETTINGS_title",
                    "REGISTRATION_ACTIVATION_CONTINUE_WITHOUT_ACTIVATING_title",
                    _dialogProvider.ShowSettings);
                break;
            case ClientAlertMessage.BibleCopiesNotOwned:
                HandleNoBibleCopies();
                break;
            case ClientAlertMessage.BibleNotPurchasedInBibleStore:
                // The in-store and public variants share the same dialog text; the first shows the
                // in-app Bible store, the second opens the purchase page in a browser.
                HandleBibleNotPurchased(_dialogProvider.ShowInAppBibleStore);
                break;
            case ClientAlertMessage.BibleNotPurchasedPublic:
                HandleBibleNotPurchased(() =>
                {
                    _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetPurchaseBibles()));
                });
                break;
            case ClientAlertMessage.BibleMissingActivation:
                // The error-only BibleNoActivation case above reuses these texts; this variant
                // adds a button that opens the manage-Bibles page.
                ShowSimpleBooleanSelection(
                    "REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_message",
                    "REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_info",
                    "REGISTRATION_ERROR_MANAGE_BIBLES_title",
                    "GLOBAL_CANCEL_BUTTON_title",
                    () =>
                    {
                        _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetManageBibles()));
                    });
                break;
            case ClientAlertMessage.NoAvailableSeats:
                // Unlike SubscriptionExpired, this dialog's purchase button leads to the
                // upgrade-to-subscription page and its third button sends Unregister rather than
                // Signout.
                HandleNoSeatsAvailableLegacy(sender);
                break;
            case ClientAlertMessage.TrialRentalLicenseExpired:
                ShowSimpleBooleanSelection(
                    "REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_message",
                    "REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_info",
                    "REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_PURCHASE_BUTTON_title",
                    "REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_CONTINUE_WITH_WATERMARKS_BUTTON_title",
                    () =>
                    {
                        _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetUpgradeToSubscription()));
                    });
                break;
            case ClientAlertMessage.UserDeletedOrBanned:
                ShowSimpleBooleanSelection(
                    "REGISTRATION_REMOTE_SIGNED_OUT_message",
                    "REGISTRATION_REMOTE_SIGNED_OUT_info",
                    "REGISTRATION_REMOTE_SIGNED_OUT_OPEN_ACCOUNT_SETTINGS_title",
                    "REGISTRATION_REMOTE_SIGNED_OUT_CONTINUE_WITH_WATERMARKS_title",
                    _dialogProvider.ShowSettings);
                break;
            case ClientAlertMessage.ClientAlertNoAlert:
                break;
        }

        return true;
    }
    
    private void ShowSimpleError(string title, string message)
    {
        // Both arguments are wrapped as TextDescriptor with no format arguments, unlike the
        // Unknown and ActivationError case, which passes the status.
        _dialogProvider.ShowError(new TextDescriptor(title), new TextDescriptor(message));
    }
    
    private void ShowErrorAllowingToRemoveLicenseData(
        string title,
        string message,
        IRegistrationRequestSender requestSender)
    {
        // The callback receives a bool, and Unregister is sent only when it is true; otherwise
        // closing the error changes nothing.
        _dialogProvider.ShowErrorWithCheckbox(
            new TextDescriptor(title),
            new TextDescriptor(message),
            new TextDescriptor("REGISTRATION_ERROR_LOAD_DATA_REMOVE_DATA_title"),
            result =>
            {
                if (result)
                {
                    requestSender.Send(new Request
                    {
                        Unregister = new Unregister()
                    });
                }
            });
    }

    private void ShowSimpleBooleanSelection(
        string title,
        string message,
        string trueButtonKey,
        string falseButtonKey,
        Action onTrue)
    {
        // The buttons are bound to true and false. onTrue runs only for a true result, so the
        // second button just closes the dialog.
        _dialogProvider.ShowDialog(
            new TextDescriptor(title),
            new TextDescriptor(message),
            result => { if (result) onTrue.Invoke(); },
            new ButtonDescriptor<bool>(trueButtonKey, true),
            new ButtonDescriptor<bool>(falseButtonKey, false));
    }
    
    private void HandleExpiredSubscription(IRegistrationRequestSender sender)
    {
        // ContinueWithWatermarks is passed as the dialog's default result. The switch has no case
        // for it, so that outcome only closes the dialog.
        _dialogProvider.ShowDialog(
            new TextDescriptor("REGISTRATION_SUBSCRIPTION_EXPIRED_message"),
            new TextDescriptor("REGISTRATION_SUBSCRIPTION_EXPIRED_info"),
            PurchaseWatermarksUnsubscribeResult.ContinueWithWatermarks,
            continuation =>
            {
                switch (continuation)
                {
                    case PurchaseWatermarksUnsubscribeResult.Purchase:
                        _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetPurchase(PurchaseOrigin.Account)));
                        break;
                    case PurchaseWatermarksUnsubscribeResult.Unregister:
                        // Sign-out sends Signout here, while the legacy no-seats dialog sends
                        // Unregister from its third button.
                        var request = new Request { Signout = new Signout() };
                        sender.Send(request);
                        break;
                }
            },
            new ButtonDescriptor<PurchaseWatermarksUnsubscribeResult>(
                "REGISTRATION_SUBSCRIPTION_EXPIRED_RENEW_SUBSCRIPTION_title", PurchaseWatermarksUnsubscribeResult.Purchase),
            new ButtonDescriptor<PurchaseWatermarksUnsubscribeResult>(
                "REGISTRATION_SUBSCRIPTION_EXPIRED_CONTINUE_WITH_WATERMARKS_title", PurchaseWatermarksUnsubscribeResult.ContinueWithWatermarks),
            new ButtonDescriptor<PurchaseWatermarksUnsubscribeResult>(
                "REGISTRATION_SUBSCRIPTION_EXPIRED_SIGN_OUT_title", PurchaseWatermarksUnsubscribeResult.Unregister));
    }
    
    private void HandleNoBibleCopies()
    {
        // Cancel is the default result and, like any unlisted value, does nothing. Manage and
        // Purchase open different Bible pages.
        _dialogProvider.ShowDialog(
            new TextDescriptor("REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_message"),
            new TextDescriptor("REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_info"),
            NoBiblesCopiesResult.Cancel,
            continuation =>
            {
                switch (continuation)
                {
                    case NoBiblesCopiesResult.Manage:
                        _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetManageBibles()));
                        break;
                    case NoBiblesCopiesResult.Purchase:
                        _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetPurchaseBibles()));
                        break;
                }
            },
            new ButtonDescriptor<NoBiblesCopiesResult>(
                "REGISTRATION_ERROR_MANAGE_BIBLES_title", NoBiblesCopiesResult.Manage),
            new ButtonDescriptor<NoBiblesCopiesResult>(
                "REGISTRATION_ERROR_PURCHASE_BIBLES_title", NoBiblesCopiesResult.Purchase),
            new ButtonDescriptor<NoBiblesCopiesResult>(
                "GLOBAL_CANCEL_BUTTON_title", NoBiblesCopiesResult.Cancel));
    }

    /// <summary>
    /// Shared by the in-store and public not-purchased alerts; only the action behind the purchase
    /// button differs.
    /// </summary>
    private void HandleBibleNotPurchased(Action purchaseAction)
    {
        ShowSimpleBooleanSelection(
            "REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_message",
            "REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_info",
            "REGISTRATION_ERROR_PURCHASE_BIBLES_title",
            "GLOBAL_CANCEL_BUTTON_title",
            purchaseAction);
    }

    private void HandleNoSeatsAvailableLegacy(IRegistrationRequestSender sender)
    {
        // ContinueWithWatermarks is the default result and has no case in the switch, so choosing
        // it leaves registration as it is.
        _dialogProvider.ShowDialog(
            new TextDescriptor("REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_message"),
            new TextDescriptor("REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_info"),
            PurchaseWatermarksUnsubscribeResult.ContinueWithWatermarks,
            continuation =>
            {
                switch (continuation)
                {
                    case PurchaseWatermarksUnsubscribeResult.Purchase:
                        _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetUpgradeToSubscription()));
                        break;
                    case PurchaseWatermarksUnsubscribeResult.Unregister:
                        // Cancelling registration sends Unregister through the sender that
                        // delivered the original callback.
                        var request = new Request { Unregister = new Unregister() };
                        sender.Send(request);
                        break;
                }
            },
            new ButtonDescriptor<PurchaseWatermarksUnsubscribeResult>("REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_UPGRADE_TO_SUBSCRIPTION_title", PurchaseWatermarksUnsubscribeResult.Purchase),
            new ButtonDescriptor<PurchaseWatermarksUnsubscribeResult>("REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_CONTINUE_WITH_WATERMARKS_title", PurchaseWatermarksUnsubscribeResult.ContinueWithWatermarks),
            new ButtonDescriptor<PurchaseWatermarksUnsubscribeResult>("REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_CANCEL_REGISTRATION_title", PurchaseWatermarksUnsubscribeResult.Unregister));
    }
}
