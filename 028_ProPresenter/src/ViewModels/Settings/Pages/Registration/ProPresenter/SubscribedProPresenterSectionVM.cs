/*
 * Shows a subscribed registration's seat counts and seat type, and lets the user rename the
 * device, add seats or switch seat type. The constructor copies every seat value from the given
 * state once, so the counts, flags and command availability stay fixed for the life of this
 * instance. Device name edits go straight to the registration operation factory, and the add-seat
 * commands open a web page. A seat-type change must pass an internet check and a seat availability
 * check before the factory is asked to make it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.Common.Utility;
using Pro.Localization;
using Pro.Web.Services;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.Registration.UserInteraction;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter;

namespace ProPresenter.ViewModels.Settings.Pages.Registration.ProPresenter
{
    public partial class SubscribedProPresenterSectionVM : ObservableObject, ISubscribedProPresenterSectionVM
    {
        private readonly IRegistrationOperationFactory _registrationOperationFactory;
        private readonly IHyperlinkService _hyperlinkService;
        private readonly IRegistrationUserDialogService _registrationUserDialogService;
        private readonly IInternetAccess _internetAccess;
        private readonly SeatInformation _seatInfo;

        /// <summary>
        /// Built once in the constructor; new Uri throws if the service returns null or a string
        /// that is not a valid absolute URI, so construction fails then.
        /// </summary>
        private readonly Uri _addSeatsUri;
        private readonly Uri _manageSeatsUri;

        public int AvailableSeats { get; }
        public int TotalSeats { get; }

        public int AvailableCloudEditorSeats { get; }
        public int TotalCloudEditorSeats { get; }

        public SeatState SeatState { get; }
        public IReadOnlyCollection<SeatState> SelectableSeatStates => SeatStateExtensions.AllSeatStates;

        public bool CanActivateSeat { get; }
        public bool ShowSeatInfo { get; }
        public bool ShowCloudEditorSeatInfo { get; }

        [ObservableProperty]
        private string _deviceName;

        public IRegistrationUnlockCodeVM UnlockCodeVM => null;

        public SubscribedProPresenterSectionVM(IRegistrationOperationFactory registrationOperationFactory, IHyperlinkService hyperlinkService, IRegistrationWebResourceService registrationWebResourceService, IRegistrationUserDialogService registrationUserDialogService, IInternetAccess internetAccess, SubscribedState state)
        {
            _registrationOperationFactory = registrationOperationFactory;
            _hyperlinkService = hyperlinkService;
            _registrationUserDialogService = registrationUserDialogService;
            _internetAccess = internetAccess;

            _seatInfo = state.SeatInfo;
            _addSeatsUri = new Uri(registrationWebResourceService.GetAddSeats());
            _manageSeatsUri = new Uri(registrationWebResourceService.GetManageSeats());

            // Assigned to the field, not the property, so OnDeviceNameChanged does not run and the
            // initial name is not sent back to the factory.
            _deviceName = state.DeviceName;

            AvailableSeats = state.SeatInfo.AvailableSeats;
            TotalSeats = state.SeatInfo.TotalSeats;

            AvailableCloudEditorSeats = state.SeatInfo.AvailableCloudEditorSeats;
            TotalCloudEditorSeats = state.SeatInfo.TotalCloudEditorSeats;

            SeatState = state.SeatInfo.SeatType.ToSeatState();

            // With 0 of 5 seats available this is false; with 1 of 5 it is true.
            CanActivateSeat = AvailableSeats > 0;
            ShowSeatInfo = state.SeatInfo.HasSeatData;
            ShowCloudEditorSeatInfo = state.SeatInfo.HasCloudEditorSeatData;
        }

        partial void OnDeviceNameChanged(string value)
        {
            // Runs after each change made through the DeviceName setter, so every edit from the
            // view reaches the factory at once.
            _registrationOperationFactory.SetDeviceName(value);
        }

        [RelayCommand(CanExecute = nameof(AllowAddingSeats))]
        private void AddSeats() => _hyperlinkService.Open(_addSeatsUri);

        /// <summary>
        /// Enabled only when seat data exists and no seat is left, e.g. ShowSeatInfo true with
        /// AvailableSeats 0; both inputs are get-only, so the result never changes.
        /// </summary>
        private bool AllowAddingSeats() => ShowSeatInfo && AvailableSeats <= 0;

        [RelayCommand(CanExecute = nameof(AllowAddingCloudEditorSeats))]
        private void AddCloudEditorSeats() => _hyperlinkService.Open(_addSeatsUri);

        private bool AllowAddingCloudEditorSeats() => ShowCloudEditorSeatInfo && AvailableCloudEditorSeats <= 0;

        [RelayCommand(FlowExceptionsToTaskScheduler = true)]
        private async Task ChangeSeatState(SeatState value)
        {
            // Choosing the current state, or a value outside AllSeatStates, does nothing.
            if (value == SeatState || !SelectableSeatStates.Contains(value))
            {
                return;
            }

            // Validate internet access before making server call
            if (!_internetAccess.CheckIfInternetAvailableThenShowPrompt())
            {
                return;
            }

            var seatType = value.ToSeatType();

            // With no free seat of that type, the user is offered the manage-seats page, and the
            // method returns without calling the server whatever the answer.
            if (!_seatInfo.HasAvailableSeatFor(seatType))
            {
                if (_registrationUserDialogService.DoesUserWantToManageSeats())
                {
                    _hyperlinkService.Open(_manageSeatsUri);
                }

                return;
            }

            await _registrationOperationFactory.ChangeSeatType(seatType);
        }
    }
}
