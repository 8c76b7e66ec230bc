/*
 * Declares void alerts for license and seat states. Five of the nine methods take an organization
 * name; the fully-signed-out alert and the three first-launch alerts take no arguments.
 */
using ProPresenter.Net.ProClientAPI;

namespace ProPresenter.Registration.CallbackHandlers.PopUpAlert
{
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
	}
}
