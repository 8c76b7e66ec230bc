/*
 * Contract for pop-up alerts about registration and licensing outcomes; six take an organization
 * name, while the fully-signed-out alert and the three first-launch alerts take no arguments.
 */
namespace ProPresenter.Registration.CallbackHandlers.PopUpAlert;

public interface IPopUpAlertFactory
{
    void ShowSeatActivated(string organizationName);

    void ShowCloudEditorSeatActivated(string organizationName);

    void ShowNoLicenseActivated(string organizationName);

    void ShowFullySignedOut();

    void ShowLegacyLicenseProContentActivated(string organizationName);

    void ShowNoSeatActivated(string organizationName);
    void ShowFirstLaunchLegacyLicense();
    void ShowFirstLaunchSignedInNoSubscriptionNoLicense();
    void ShowFirstLaunchSignedInNoSubscriptionLegacyLicense();
    void ShowPaymentFailed(string organizationName);
}
