/*
 * Sends an empty Unregister request. The second flag of its handle response is true only for a
 * VerificationComplete callback, and the first flag is always false.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.Registration.Operations.Registration;

public class UnregisterRegistrationOperation : AwaitableRegistrationOperation
{
    public override Request Start() =>
        new()
        {
            Unregister = new Unregister()
        };

    protected override RegistrationOperationHandleResponse InternalHandleResponse(Callback responseCallback,
        IRegistrationRequestSender requestSender) =>
        new(false, responseCallback.CallbackCase == Callback.CallbackOneofCase.VerificationComplete);
}
