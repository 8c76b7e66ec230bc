/*
 * Shows registration dialogs on the UI thread through the dispatcher and returns the user's
 * choices. The no-seat dialogs return continuation objects that wrap the pressed button. The
 * change-seat dialog offers Purchase and Ok, the register dialog offers Update, Purchase and
 * Cancel, and both default to Purchase. PurchaseSeat opens a modal purchase window and reports
 * whether its view model marked the purchase complete.
 */
using Pro.Common.Dispatcher;
using Pro.Localization.Services;
using Pro.UI.DialogService;
using ProPresenter.DO.Registration;
using ProPresenter.DO.Web;
using ProPresenter.UI.Registration;
using ProPresenter.ViewModels.Registration;

namespace ProPresenter.Registration.UserInteraction
{
    public class RegistrationUserDialogServiceLegacy : IRegistrationUserDialogServiceLegacy
    {
        private readonly IUiDispatcher _uiDispatcher;
        private readonly ILocalization _localization;

        public RegistrationUserDialogServiceLegacy(IUiDispatcher uiDispatcher, ILocalization localization)
        {
            _uiDispatcher = uiDispatcher;
            _localization = localization;
        }

        public bool PurchaseSeat()
        {
            // The view model and window are created inside the dispatcher call. ShowDialog blocks
            // until the window closes, so IsPurchaseComplete is read only after the user has
            // finished with the window.
            return _uiDispatcher.Invoke(() =>
            {
                var vm = new PurchaseWindowVM();
                var dialog = new PurchaseWindow() { DataContext = vm, InAppLink = WebSource.GenerateLink(InAppStoreType.FTLPacks), StoreType = InAppStoreType.FTLPacks };

                if (!dialog.IsVisible)
                {
                    dialog.ShowDialog();
                }

                return vm.IsPurchaseComplete;
            });
        }

        public IRegistrationUserDialogServiceLegacy.INoSeatAvailableContinuationForChangeSeat SelectNoSeatAvailableContinuationForChangeSeat()
        {
            var buttons = RegisterButtons.Purchase | RegisterButtons.Ok;
            // The dialog has an empty title, and its text is the two localized strings joined by a
            // CRLF.
            string message = _localization.Get("REGISTRATION_WARNING_CHANGE_NO_SEATS_message");
            message += "\r\n";
            message += _localization.Get("REGISTRATION_WARNING_CHANGE_NO_SEATS_info");

            // The nullable selection is stored unchanged, and ShouldPurchase is false unless it
            // equals Purchase.
            var userSelection = _uiDispatcher.Invoke(() => MessageDialogService.ShowDialog(string.Empty, message, buttons, RegisterButtons.Purchase));
            return new NoSeatAvailableContinuationForChangeSeat(userSelection);
        }

        public IRegistrationUserDialogServiceLegacy.INoSeatAvailableContinuationForRegister SelectNoSeatAvailableContinuationForRegister()
        {
            var buttons = RegisterButtons.Update | RegisterButtons.Purchase | RegisterButtons.Cancel;
            string message = _localization.Get("REGISTRATION_WARNING_NO_SEATS_message");
            message += "\r\n";
            message += _localization.Get("REGISTRATION_WARNING_NO_SEATS_info");

            var userSelection = _uiDispatcher.Invoke(() => MessageDialogService.ShowDialog(string.Empty, message, buttons, RegisterButtons.Purchase));
            return new NoSeatAvailableContinuationForRegister(userSelection);
        }


        /// <summary>
        /// Holds the nullable button result; it is protected so the register subclass can test it
        /// for other buttons.
        /// </summary>
        private class NoSeatAvailableContinuationForChangeSeat : IRegistrationUserDialogServiceLegacy.INoSeatAvailableContinuationForChangeSeat
        {
            protected RegisterButtons? UserSelection { get; }

            public NoSeatAvailableContinuationForChangeSeat(RegisterButtons? userSelection)
            {
                UserSelection = userSelection;
            }

            public bool ShouldPurchase()
            {
                return UserSelection == RegisterButtons.Purchase;
            }
        }

        private sealed class NoSeatAvailableContinuationForRegister : NoSeatAvailableContinuationForChangeSeat, IRegistrationUserDialogServiceLegacy.INoSeatAvailableContinuationForRegister
        {
            public NoSeatAvailableContinuationForRegister(RegisterButtons? userSelection) : base(userSelection)
            {
            }

            public bool ShouldCancel()
            {
                // A null selection counts as Cancel, so a dialog that returns no button ends
                // registration the same way Cancel does.
                return UserSelection == RegisterButtons.Cancel || UserSelection == null;
            }
        }
    }
}
