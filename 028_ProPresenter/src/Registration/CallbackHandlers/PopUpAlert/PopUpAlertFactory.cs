/*
 * Shows the registration pop-up windows, each built with its view model and shown with ShowDialog
 * on the UI thread. The alerts that name an organization are queued with InvokeAsync and return
 * immediately. They all pass the name to SubscribedSuccessfullyPopUpVM. The signed-out and
 * first-launch pop-ups are dispatched with Invoke, and their view models get the web resource and
 * hyperlink services. Seat activated, cloud editor seat activated and payment failed share one
 * SeatActivated window that differs only by translation key.
 */
using Pro.Common.Dispatcher;
using Pro.Common.HTTP;
using Pro.Web.Services;
using ProPresenter.UI.Registration.PopUpAlerts;
using ProPresenter.UI.ViewModels.Registration.PopUpAlerts;

namespace ProPresenter.Registration.CallbackHandlers.PopUpAlert;

public class PopUpAlertFactory : IPopUpAlertFactory
{
    private readonly IUiDispatcher _uiDispatcher;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IRegistrationWebResourceService _registrationWebResourceService;

    public PopUpAlertFactory(IUiDispatcher uiDispatcher, IHyperlinkService hyperlinkService, IRegistrationWebResourceService registrationWebResourceService)
    {
        _uiDispatcher = uiDispatcher;
        _hyperlinkService = hyperlinkService;
        _registrationWebResourceService = registrationWebResourceService;
    }

    public void ShowSeatActivated(string organizationName)
    {
        // Uses the standard seat-activated message key.
        ShowSeatActivated(organizationName, "REGISTRATION_SEAT_ACTIVATED_label");
    }

    public void ShowCloudEditorSeatActivated(string organizationName)
    {
        // Same window as a regular seat, with the cloud editor message key.
        ShowSeatActivated(organizationName, "REGISTRATION_CLOUD_EDITOR_SEAT_ACTIVATED_label");
    }

    /// <summary>
    /// The organization pop-up of the seat alerts carries the payment-failed message as well.
    /// </summary>
    public void ShowPaymentFailed(string organizationName)
    {
        ShowSeatActivated(organizationName, "REGISTRATION_PAYMENT_FAILED_message");
    }

    /// <summary>
    /// The window receives the translation key for its message, while the organization name goes to
    /// the view model.
    /// </summary>
    private void ShowSeatActivated(string organizationName, string messageTranslationKey)
    {
        _uiDispatcher.InvokeAsync(() =>
        {
            // A new window and view model are created on every call, so repeated calls open
            // separate dialogs.
            new SeatActivated(messageTranslationKey) { DataContext = new SubscribedSuccessfullyPopUpVM(organizationName) }.ShowDialog();
        });
    }

    public void ShowLegacyLicenseProContentActivated(string organizationName)
    {
        _uiDispatcher.InvokeAsync(() =>
        {
            new LegacyLicenseProContentActivated { DataContext = new SubscribedSuccessfullyPopUpVM(organizationName) }.ShowDialog();
        });
    }

    public void ShowNoLicenseActivated(string organizationName)
    {
        _uiDispatcher.InvokeAsync(() =>
        {
            new NoLicenseActivated { DataContext = new SubscribedSuccessfullyPopUpVM(organizationName) }.ShowDialog();
        });
    }

    public void ShowNoSeatActivated(string organizationName)
    {
        _uiDispatcher.InvokeAsync(() =>
        {
            new NoSeatActivated { DataContext = new SubscribedSuccessfullyPopUpVM(organizationName) }.ShowDialog();
        });
    }

    public void ShowFullySignedOut()
    {
        // Dispatched with Invoke rather than InvokeAsync, so the caller waits for the dispatched
        // work instead of returning at once.
        _uiDispatcher.Invoke(() =>
        {
            new FullySignedOut()
            {
                DataContext = new FullySignedOutPopUpVM(_registrationWebResourceService, _hyperlinkService),
            }.ShowDialog();
        });
    }

    public void ShowFirstLaunchLegacyLicense()
    {
        _uiDispatcher.Invoke(() =>
        {
            new FirstLaunchLegacyLicense
            {
                // Same view model type as ShowFirstLaunchSignedInNoSubscriptionLegacyLicense, but
                // with false as the last argument.
                DataContext = new RegisteredWithLegacyLicensePopUpVM(_registrationWebResourceService, _hyperlinkService, false),
            }.ShowDialog();
        });
    }

    public void ShowFirstLaunchSignedInNoSubscriptionNoLicense()
    {
        _uiDispatcher.Invoke(() =>
        {
            new FirstLaunchSignedInNoSubscriptionNoLicense
            {
                // Gets the same two services as the other first-launch view models.
                DataContext = new SignedInNotSubscribedPopUpVM(_registrationWebResourceService, _hyperlinkService),
            }.ShowDialog();
        });
    }


    public void ShowFirstLaunchSignedInNoSubscriptionLegacyLicense()
    {
        _uiDispatcher.Invoke(() =>
        {
            new FirstLaunchSignedInNoSubscriptionLegacyLicense
            {
                // Passes true as the last argument, where ShowFirstLaunchLegacyLicense passes
                // false.
                DataContext = new RegisteredWithLegacyLicensePopUpVM(_registrationWebResourceService, _hyperlinkService, true),
            }.ShowDialog();
        });
    }
}
