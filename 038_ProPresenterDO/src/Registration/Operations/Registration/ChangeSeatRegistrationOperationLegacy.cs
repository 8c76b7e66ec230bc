/*
 * Asks the registration service to change the seat type on a chosen update channel, offering a
 * seat purchase through the dialog service when none is free. Start builds the request from inputs
 * converted in the constructor, and InternalHandleResponse waits for VerificationComplete, handing
 * the no-seats case to HandleInactiveSeat, which may resend the request.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration.Model.Extensions;

namespace ProPresenter.DO.Registration.Operations.Registration;

public class ChangeSeatRegistrationOperationLegacy : AwaitableRegistrationOperation
{
    private readonly IRegisterOperationUserDialogServiceLegacy _registerOperationUserDialogService;
    private readonly UpdateChannel _updateChannel;
    private readonly SeatType _seatType;

    /// <summary>
    /// The inputs are converted once, so every Start call, including a retry after a purchase,
    /// builds an identical request.
    /// </summary>
    public ChangeSeatRegistrationOperationLegacy(IRegisterOperationUserDialogServiceLegacy registerOperationUserDialogService, bool isActive, Model.UpdateChannel updateChannel = Model.UpdateChannel.Production)
    {
        _registerOperationUserDialogService = registerOperationUserDialogService;
        _updateChannel = updateChannel.ToProtoUpdateChannel();
        _seatType = isActive.ToProtoSeatType();
    }

    protected override RegistrationOperationHandleResponse InternalHandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
    {
        if (responseCallback.CallbackCase != Callback.CallbackOneofCase.VerificationComplete)
        {
            return RegistrationOperationHandleResponse.Unhandled;
        }
        
        VerificationComplete response = responseCallback.VerificationComplete;

        // Any status other than NoSeatsAvailable, success or failure alike, ends the exchange as
        // handled.
        return response.Result == Status.NoSeatsAvailable
            ? new RegistrationOperationHandleResponse(
                OperationCompleted: true, 
                MessageHandled: HandleInactiveSeat(requestSender))
            : new RegistrationOperationHandleResponse(OperationCompleted: true, MessageHandled: true);
    }
    
    public override Request Start() => 
        new()
        {
            ChangeSeatType = new ChangeSeatType()
            {
                SeatType = _seatType,
                Channel = _updateChannel
            },
        };

    private bool HandleInactiveSeat(IRegistrationRequestSender sender)
    {
        bool handledResponse = true;
        IRegisterOperationUserDialogServiceLegacy.INoSeatAvailableContinuationForChangeSeat continuation =
            _registerOperationUserDialogService.SelectNoSeatAvailableContinuationForChangeSeat();

        // PurchaseSeat runs only if the user chose to purchase; if either call returns false, the
        // no-seats reply is accepted as handled.
        if (continuation.ShouldPurchase() is false || _registerOperationUserDialogService.PurchaseSeat() is false)
        {
            return handledResponse;
        }
        
        // After a purchase the same request is resent and the message is reported unhandled, so
        // the next VerificationComplete decides the outcome; another NoSeatsAvailable prompts
        // again.
        sender.Send(Start());
        handledResponse = false;

        return handledResponse;
    }
}
