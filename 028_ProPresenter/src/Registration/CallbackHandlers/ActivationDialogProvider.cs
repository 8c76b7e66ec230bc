/*
 * Shows the registration dialogs: error alerts, an error dialog that can ask to remove
 * registration data, a time-discrepancy countdown that ends in shutdown, an expiry warning and the
 * renewal store. Each method hands its UI work to the injected dispatcher, and any result the
 * dialog produces comes back as the return value of `Invoke`. Message text comes from localized
 * string keys, with a heading and a detail joined by "\r\n". The current-time source is only used
 * to work out the expiry date.
 */
using ProPresenter.UI.Controls;
using ProPresenter.UI.Registration;
using ProPresenter.UI.Theming;
using ProPresenter.ViewModels.Registration;
using Pro.Common.Dispatcher;
using Pro.Common.Time;
using Pro.Localization;
using Pro.UI;
using Pro.UI.Controls;
using Pro.UI.DialogService;
using ProPresenter.DO.Web;

namespace ProPresenter.Registration.CallbackHandlers
{
    public class ActivationDialogProvider : IActivationDialogProvider
    {
        private readonly IUiDispatcher _uiDispatcher;
        private readonly ICurrentTime _currentTime;

        public ActivationDialogProvider(IUiDispatcher uiDispatcher, ICurrentTime currentTime)
        {
            _uiDispatcher = uiDispatcher;
            _currentTime = currentTime;
        }

        public void ShowError(string messageKey)
        {
            _uiDispatcher.Invoke(() =>
            {
                // The shared error heading goes on the first line and the caller's message key is
                // looked up for the second line.
                MessageDialogService.ShowAlert(LocalizedStrings.Get("REGISTRATION_ERROR_ALERT_message") + "\r\n" + LocalizedStrings.Get(messageKey));
            });
        }

        public bool ShowErrorAllowingUserToUnregister(string messageKey)
        {
            return _uiDispatcher.Invoke(() =>
            {
                var viewModel = new ActivationInfoErrorContent
                {
                    ErrorTitle = string.Empty,
                    ErrorInfo = LocalizedStrings.Get(messageKey)
                };
                var userSelection = MessageDialogService.ShowDialog(LocalizedStrings.Get("REGISTRATION_ERROR_ALERT_message"), viewModel, DefaultButtons.Cancel, DefaultButtons.Cancel);

                // A dismissed dialog yields no value, so this returns false even if `RemoveData`
                // was ticked. True needs both a selection and `RemoveData`.
                return userSelection.HasValue && viewModel.RemoveData;
            });
        }

        public void ShowTimeDiscrapencyDetectedCountdown(int startingSeconds, System.Action shutdown)
        {
            _uiDispatcher.Invoke(() =>
            {
                var countdownAlert = new CountdownAlert
                {
                    Message = LocalizedStrings.Get("REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_info"),
                    Subtext = LocalizedStrings.Get("REGISTRATION_SYSTEM_TIME_DISCREPANCY_ALERT_subtext"),
                    CountdownForeground = AppTheme.Active.ERROR,
                    StartingSeconds = startingSeconds
                };

                // Declared before the handler so the lambda can capture it. It stays null until
                // `ShowDialogNonBlocking` returns, which is why `Close` uses `?.`.
                System.Windows.Window messageDialog = null;
                countdownAlert.CountdownComplete += () =>
                {
                    messageDialog?.Close();
                    shutdown();
                };

                // Non-blocking, so the countdown can keep running while the dialog is open. The
                // callback passed last also calls `shutdown`, ignoring its argument.
                messageDialog = MessageDialogService.ShowDialogNonBlocking(string.Empty, countdownAlert, DefaultButtons.Cancel, DefaultButtons.Cancel, _ => shutdown());
            });
        }

        public void ShowExpiration(int days)
        {
            // Built on the calling thread before dispatching, so only the `ShowAlert` call runs
            // through the dispatcher.
            var message = LocalizedStrings.Get("REGISTRATION_WARNING_ALERT_message");
            message += "\r\n";

            // The expiry date is now plus `days`, in the current culture's short date format
            // ("d"). For example, days = 7 gives the date one week from now, and days = 0 gives
            // today.
            message += LocalizedStrings.Get("REGISTRATION_WARNING_EXPIRING_IN_N_DAYS_info", _currentTime.Now.AddDays(days).ToString("d"));

            _uiDispatcher.Invoke(() =>
            {
                MessageDialogService.ShowAlert(message);
            });
        }

        public bool ShowInAppRenewalStore()
        {
            return _uiDispatcher.Invoke(() =>
            {
                var viewmodel = new PurchaseWindowVM();

                var view = new PurchaseWindow
                {
                    DataContext = viewmodel
                };

                // The link is cleared and then set to the renewal link for this store type.
                view.InAppLink = null;
                view.InAppLink = WebSource.GenerateLink(InAppStoreType.Renewal);
                view.StoreType = InAppStoreType.Renewal;

                if (!view.IsVisible)
                    view.ShowDialog();

                // Read after the dialog closes, so it reports whether a purchase finished while
                // the store was open.
                return viewmodel.IsPurchaseComplete;
            });
        }
    }
}
