/*
 * Sends an unregister request and claims the Unregister and VerificationComplete callbacks as its
 * replies.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.DO.Registration.Operations.Registration;

public class UnregisterRegistrationOperation : AwaitableRegistrationOperation
{
    public override Request Start()
        => new() { Unregister = new Unregister() };

    /// <summary>
    /// OperationCompleted is always false; only MessageHandled depends on the callback kind.
    /// </summary>
    protected override RegistrationOperationHandleResponse InternalHandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender) =>
        new(OperationCompleted: false, MessageHandled: responseCallback.CallbackCase is Callback.CallbackOneofCase.Unregister or Callback.CallbackOneofCase.VerificationComplete);
}
