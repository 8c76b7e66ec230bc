/*
 * Registers with a user name and unlock code, first requesting an active seat, and exposes the
 * outcome as an awaitable boolean. Each VerificationComplete is routed by its status, and
 * OperationState carries between replies whether an inactive registration is in progress and
 * whether a seat purchase should follow it.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration.Model.Extensions;

namespace ProPresenter.DO.Registration.Operations.Registration;

public class RegisterWithUnlockCodeOperationLegacy : IAwaitableRegistrationOperation<bool>
{
    /// <summary>
    /// Backs GetAwaiter, so callers can await the operation directly; it resolves true on success
    /// or when the user cancels, and false on any other status.
    /// </summary>
    private readonly TaskCompletionSource<bool> _operationCompletion = new();
    private readonly IRegisterOperationUserDialogServiceLegacy _registerOperationUserDialogService;
    private readonly string _userName;
    private readonly string _unlockCode;
    private readonly string _deviceName;
    private readonly UpdateChannel _updateChannel;
    /// <summary>
    /// Starts at RegistrationRequest, the enum's default value, so a plain Ok reply to the first
    /// request finishes at once.
    /// </summary>
    private OperationState _operationState;

    public RegisterWithUnlockCodeOperationLegacy(IRegisterOperationUserDialogServiceLegacy registerOperationUserDialogService, string userName, string unlockCode, string deviceName, Model.UpdateChannel updateChannel = Model.UpdateChannel.Production)
    {
        _registerOperationUserDialogService = registerOperationUserDialogService;
        _userName = userName;
        _unlockCode = unlockCode;
        _deviceName = deviceName;
        _updateChannel = updateChannel.ToProtoUpdateChannel();
    }
    
    public RegistrationOperationHandleResponse HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
    {
        if (responseCallback.CallbackCase != Callback.CallbackOneofCase.VerificationComplete)
        {
            return RegistrationOperationHandleResponse.Unhandled;
        }
        
        VerificationComplete response = responseCallback.VerificationComplete;
        bool handledResponse;
        switch (response.Result)
        {
            case Status.Ok:
                handledResponse = HandleSuccess(requestSender);
                break;
            case Status.NoSeatsAvailable:
                handledResponse = HandleNoSeatsAvailableResponse(requestSender);
                break;
            default:
                // Any status other than Ok or NoSeatsAvailable resolves the task with false and
                // ends the exchange.
                _operationCompletion.SetResult(false);
                return new RegistrationOperationHandleResponse(OperationCompleted: true, MessageHandled: true);
        }

        // A false value means a follow-up request was just sent, so the task stays pending until
        // that request's reply arrives.
        if (handledResponse)
        {
            _operationCompletion.SetResult(true);    
        }

        return new RegistrationOperationHandleResponse(OperationCompleted: true, MessageHandled: handledResponse);
    }
    public Request Start() => GetRegisterRequest(SeatType.Active);

    public TaskAwaiter<bool> GetAwaiter() => _operationCompletion.Task.GetAwaiter();

    private Request GetRegisterRequest(SeatType seatType)
    {
        return new Request()
        {
            Register = new Register()
            {
                UserName = _userName,
                RegistrationKey = _unlockCode,
                DisplayName = _deviceName,
                SeatType = seatType,
                Channel = _updateChannel
            }
        };
    }

    private bool HandleSuccess(IRegistrationRequestSender sender)
    {
        // Trace: the active request gets NoSeatsAvailable, the user picks purchase, and the
        // inactive registration returns Ok, so this branch opens the purchase dialog; a bought
        // seat resends the active request, whose Ok then resolves true.
        if (_operationState == OperationState.RegisteringInactiveToPurchaseSeat)
        {
            return PurchaseSeat(sender);
        }

        return true;
    }
    
    private bool PurchaseSeat(IRegistrationRequestSender sender)
    {
        if (_registerOperationUserDialogService.PurchaseSeat())
        {
            // Resetting the state makes the next Ok end the exchange instead of offering the
            // purchase again.
            _operationState = OperationState.RegistrationRequest;
            sender.Send(Start());
            return false;
        }

        // Declining or failing the purchase leaves the inactive registration in place and resolves
        // the task as true.
        return true;
    }

    private bool HandleNoSeatsAvailableResponse(IRegistrationRequestSender sender)
    {
        IRegisterOperationUserDialogServiceLegacy.INoSeatAvailableContinuationForRegister continuation = 
            _registerOperationUserDialogService.SelectNoSeatAvailableContinuationForRegister();
        
        // Cancelling resolves the task as true without sending any further request.
        if (continuation.ShouldCancel())
        {
            return true;
        }

        // Both remaining choices register an inactive seat; the state records whether a purchase
        // should follow that registration's Ok.
        _operationState = continuation.ShouldPurchase()
            ? OperationState.RegisteringInactiveToPurchaseSeat
            : OperationState.RegisteringInactive;
        sender.Send(GetRegisterRequest(SeatType.Inactive));
        
        return false;
    }
    
    private enum OperationState
    {
        RegistrationRequest, 
        RegisteringInactive,
        RegisteringInactiveToPurchaseSeat,
    }
}
