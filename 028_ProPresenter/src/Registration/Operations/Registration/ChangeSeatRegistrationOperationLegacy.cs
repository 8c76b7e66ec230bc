/*
 * Sends a request to change this machine's seat type on the chosen update channel, then handles
 * the verification reply. When the reply says the seat is inactive, it asks the user whether to
 * buy a seat, and after a completed purchase it sends the same request again and keeps the
 * operation open.
 */
using Pro.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration;
using ProPresenter.Registration.Model.Extensions;
using ProPresenter.Registration.UserInteraction;

namespace ProPresenter.Registration.Operations.Registration
{
    public class ChangeSeatRegistrationOperationLegacy : AwaitableRegistrationOperation
    {
        private readonly IRegistrationUserDialogServiceLegacy _registerOperationUserDialogService;
        private readonly UpdateChannel _updateChannel;
        private readonly SeatType _seatType;

        public ChangeSeatRegistrationOperationLegacy(IRegistrationUserDialogServiceLegacy registerOperationUserDialogService, bool isActive, DO.Registration.Model.UpdateChannel updateChannel = DO.Registration.Model.UpdateChannel.RV)
        {
            _registerOperationUserDialogService = registerOperationUserDialogService;
            _updateChannel = updateChannel.ToProtoUpdateChannel();
            _seatType = isActive.ToProtoSeatType();
        }

        /// <summary>
        /// Only VerificationComplete callbacks are handled; any other case returns Unhandled. A
        /// SeatInactive result passes HandleInactiveSeat's answer as the second argument, and every
        /// other verification result passes true.
        /// </summary>
        protected override RegistrationOperationHandleResponse InternalHandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
        {
            if (responseCallback.CallbackCase == Callback.CallbackOneofCase.VerificationComplete)
            {
                if (responseCallback.VerificationComplete.Result == Status.SeatInactive)
                {
                    var shouldEnd = HandleInactiveSeat(requestSender);
                    return new RegistrationOperationHandleResponse(true, shouldEnd);
                }

                return new RegistrationOperationHandleResponse(true, true);
            }

            return RegistrationOperationHandleResponse.Unhandled;
        }

        public override Request Start()
        {
            return new Request
            {
                ChangeSeatType = new ChangeSeatType
                {
                    SeatType = _seatType,
                    Channel = _updateChannel,
                }
            };
        }

        /// <summary>
        /// Returns false only when the user picks Purchase and PurchaseSeat reports success. Then a
        /// fresh request with the same seat type and channel has already been sent. Because of the
        /// short-circuit &amp;&amp;, the purchase window opens only after Purchase is chosen.
        /// </summary>
        private bool HandleInactiveSeat(IRegistrationRequestSender sender)
        {
            if (_registerOperationUserDialogService.SelectNoSeatAvailableContinuationForChangeSeat().ShouldPurchase() && _registerOperationUserDialogService.PurchaseSeat())
            {
                sender.Send(Start());
                return false;
            }

            return true;
        }
    }
}
