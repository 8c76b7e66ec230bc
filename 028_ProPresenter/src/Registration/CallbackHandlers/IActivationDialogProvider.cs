/*
 * Contract for registration dialogs: errors, an unregister choice, expiry warnings, renewal store
 * and time-discrepancy shutdown countdown.
 */
namespace ProPresenter.Registration.CallbackHandlers
{
    public interface IActivationDialogProvider
    {
        void ShowError(string messageKey);

        bool ShowErrorAllowingUserToUnregister(string messageKey);

        void ShowExpiration(int days);

        bool ShowInAppRenewalStore();

        void ShowTimeDiscrapencyDetectedCountdown(int startingSeconds, System.Action shutdown);
    }
}
