/*
 * Asks the user what to do when registration or a seat change finds no seat available, and opens
 * the in-app store to buy a seat. Each dialog runs through the UI dispatcher. The chosen
 * `RegisterButtons` value, or null when nothing is chosen, is wrapped in a small continuation
 * object. The registration operation then queries that object instead of reading the raw button.
 * Message text is two localized strings joined by "\r\n".
 */
using System.Windows;
using ProPresenter.DO.Registration;
using ProPresenter.DO.Registration.Operations.Registration;
using ProPresenter.UI.Registration;
using ProPresenter.ViewModels.Registration;
using Pro.Common.Dispatcher;
using Pro.Localization.Services;
using Pro.UI.DialogService;
using ProPresenter.DO.Web;
using IRegisterOperationUserDialogServiceLegacy = ProPresenter.DO.Registration.Operations.Registration.IRegisterOperationUserDialogServiceLegacy;

namespace ProPresenter.Registration.Operations.Registration
{
    public class RegisterOperationUserDialogServiceLegacy : IRegisterOperationUserDialogServiceLegacy
    {
        private readonly IUiDispatcher _uiDispatcher;
        private readonly ILocalization _localization;

        public RegisterOperationUserDialogServiceLegacy(IUiDispatcher uiDispatcher, ILocalization localization)
        {
            _uiDispatcher = uiDispatcher;
            _localization = localization;
        }

        /// <summary>
        /// Same flow as the renewal store, but for the seat-purchase store type. Returns whether
        /// the purchase completed once the modal window closes.
        /// </summary>
        public bool PurchaseSeat()
        {
            return _uiDispatcher.Invoke(() =>
            {
                var viewmodel = new PurchaseWindowVM();

                var view = new PurchaseWindow
                {
                    DataContext = viewmodel
                };

                view.InAppLink = null;
                view.InAppLink = WebSource.GenerateLink(InAppStoreType.PurchaseSeat);
                view.StoreType = InAppStoreType.PurchaseSeat;

                if (!view.IsVisible)
                    view.ShowDialog();

                return viewmodel.IsPurchaseComplete;
            });
        }

        /// <summary>
        /// Holds the user's choice. `ShouldPurchase` is true only for PurchaseSeat, so null and
        /// RegisterInactive both give false.
        /// </summary>
        private class NoSeatAvailableContinuationForChangeSeat : IRegisterOperationUserDialogServiceLegacy.INoSeatAvailableContinuationForChangeSeat
        {
            protected RegisterButtons? UserSelection { get; }

            public NoSeatAvailableContinuationForChangeSeat(RegisterButtons? userSelection)
            {
                UserSelection = userSelection;
            }

            public bool ShouldPurchase()
            {
                return UserSelection == RegisterButtons.PurchaseSeat;
            }
        }

        /// <summary>
        /// Adds a cancel test for registration, where a Cancel button is offered. A
        /// RegisterInactive choice leaves both `ShouldPurchase` and `ShouldCancel` false.
        /// </summary>
        private sealed class NoSeatAvailableContinuationForRegister : NoSeatAvailableContinuationForChangeSeat, IRegisterOperationUserDialogServiceLegacy.INoSeatAvailableContinuationForRegister
        {
            public NoSeatAvailableContinuationForRegister(RegisterButtons? userSelection) : base(userSelection)
            {
            }

            public bool ShouldCancel()
            {
                // A dismissed dialog (null) counts as cancel, as does an explicit Cancel.
                return UserSelection is null || UserSelection == RegisterButtons.Cancel;
            }
        }

        public IRegisterOperationUserDialogServiceLegacy.INoSeatAvailableContinuationForChangeSeat SelectNoSeatAvailableContinuationForChangeSeat()
        {
            // No Cancel button is offered for a seat change; any choice other than PurchaseSeat does
            // not buy a seat.
            var buttons = RegisterButtons.PurchaseSeat | RegisterButtons.RegisterInactive;

            var message = _localization.Get("REGISTRATION_WARNING_CHANGE_NO_SEATS_message");
            message += "\r\n";
            message += _localization.Get("REGISTRATION_WARNING_CHANGE_NO_SEATS_info");

            return new NoSeatAvailableContinuationForChangeSeat(_uiDispatcher.Invoke(() =>
            {
                // PurchaseSeat is the default button, so the default action leads to buying a seat.
                var selection = MessageDialogService.ShowDialog<RegisterButtons>(string.Empty, message, buttons, RegisterButtons.PurchaseSeat);
                return selection;
            }));
        }

        public IRegisterOperationUserDialogServiceLegacy.INoSeatAvailableContinuationForRegister SelectNoSeatAvailableContinuationForRegister()
        {
            // Registration offers all three choices as combined flags, with PurchaseSeat as the
            // default button.
            var buttons = RegisterButtons.PurchaseSeat | RegisterButtons.Cancel | RegisterButtons.RegisterInactive;

            var message = _localization.Get("REGISTRATION_WARNING_NO_SEATS_message");
            message += "\r\n";
            message += _localization.Get("REGISTRATION_WARNING_NO_SEATS_info");

            return new NoSeatAvailableContinuationForRegister(_uiDispatcher.Invoke(() =>
            {
                var selection = MessageDialogService.ShowDialog<RegisterButtons>(string.Empty, message, buttons, RegisterButtons.PurchaseSeat);
                return selection;
            }));
        }
    }
}
