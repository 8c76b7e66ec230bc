/*
 * Sends an empty Signout request. Only a VerificationComplete callback sets the second flag of its
 * handle response, and the first flag is always false.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.Registration.Operations.Registration;

public class SignoutRegistrationOperation : AwaitableRegistrationOperation
{
    public override Request Start() =>
        new()
        {
            Signout = new Signout()
        };

    protected override RegistrationOperationHandleResponse InternalHandleResponse(Callback responseCallback,
        IRegistrationRequestSender requestSender) =>
        new(false, responseCallback.CallbackCase == Callback.CallbackOneofCase.VerificationComplete);
}
