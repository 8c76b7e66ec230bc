/*
 * Backs the ProPresenter section for a subscribed tryout license, letting the user switch seat
 * type, rename the device or open the purchase page. The constructor copies the seat information,
 * device name, seat state and expiration from the state and builds the purchase and manage-seats
 * links. A seat change must pass several guards (an unchanged or unlisted value, no internet, no
 * free seat) before the operation factory is asked to change the seat type. Device name edits go
 * to the same factory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.Registration.UserInteraction;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter;
using Pro.Common.HTTP;
using Pro.Common.Utility;
using Pro.Web.Services;

namespace ProPresenter.ViewModels.Settings.Pages.Registration.ProPresenter
{
    public partial class TryoutLicenseProPresenterSectionVM : ObservableObject, ITryoutLicenseProPresenterSectionVM
    {
        private readonly IRegistrationOperationFactory _registrationOperationFactory;
        private readonly IHyperlinkService _hyperlinkService;
        private readonly IRegistrationUserDialogService _registrationUserDialogService;
        private readonly IInternetAccess _internetAccess;
        private readonly SeatInformation _seatInfo;
        private readonly Uri _purchaseUri;
        private readonly Uri _manageSeatsUri;

        public SeatState SeatState { get; }
        public IReadOnlyCollection<SeatState> SelectableSeatStates => SeatStateExtensions.AllSeatStates;
        public bool CanActivateSeat => true;
        public DateTime LicenseExpiration { get; }
        public bool IsSeatReadOnly => SeatState == SeatState.Tryout;
        [ObservableProperty]        
        private string _deviceName;

        public IRegistrationUnlockCodeVM UnlockCodeVM => null;

        public TryoutLicenseProPresenterSectionVM(SubscribedState state, IRegistrationOperationFactory registrationOperationFactory, IHyperlinkService hyperlinkService, IRegistrationWebResourceService registrationWebResourceService, IRegistrationUserDialogService registrationUserDialogService, IInternetAccess internetAccess)
        {
            _registrationOperationFactory = registrationOperationFactory;
            _hyperlinkService = hyperlinkService;
            _registrationUserDialogService = registrationUserDialogService;
            _internetAccess = internetAccess;
            _seatInfo = state.SeatInfo;
            // Assigns the backing field rather than DeviceName, so OnDeviceNameChanged does not
            // run here and the initial name is not sent back to the operation factory.
            _deviceName = state.DeviceName;
            SeatState = state.SeatInfo.SeatType.ToSeatState();
            LicenseExpiration = state.ExpirationDate;
            _purchaseUri = new Uri(registrationWebResourceService.GetPurchase(PurchaseOrigin.SettingsRegistration));
            _manageSeatsUri = new Uri(registrationWebResourceService.GetManageSeats());
        }

        /// <summary>
        /// With FlowExceptionsToTaskScheduler, a failure in the awaited seat change is not rethrown
        /// by the generated command but goes to the task scheduler's unobserved exception path.
        /// </summary>
        [RelayCommand(FlowExceptionsToTaskScheduler = true)]
        private async Task ChangeSeatState(SeatState value)
        {
            // This check comes before the internet check, so selecting the current or an unlisted
            // seat state shows no prompt.
            if (value == SeatState || !SelectableSeatStates.Contains(value))
            {
                return;
            }

            if (!_internetAccess.CheckIfInternetAvailableThenShowPrompt())
            {
                return;
            }

            var seatTypeToChangeTo = value.ToSeatType();
            // Availability is judged from the seat information captured at construction, not
            // fetched again.
            var canActivateSeat = _seatInfo.HasAvailableSeatFor(seatTypeToChangeTo);
            
            if (!canActivateSeat) // If there are no available seats, ask the user if they want to manage them.
            {
                if (_registrationUserDialogService.DoesUserWantToManageSeats())
                {
                    _hyperlinkService.Open(_manageSeatsUri);
                }
                
                // Whether or not the manage-seats page is opened, the seat type stays as it is.
                return;
            }

            await _registrationOperationFactory.ChangeSeatType(seatTypeToChangeTo);
        }

        [RelayCommand]
        private void PurchaseLicense()
        {
            _hyperlinkService.Open(_purchaseUri);
        }

        partial void OnDeviceNameChanged(string value)
        {
            // The generated DeviceName setter calls this only when the value actually changes, so
            // each distinct edit is forwarded and repeated identical assignments are not.
            _registrationOperationFactory.SetDeviceName(value);
        }
    }
}
