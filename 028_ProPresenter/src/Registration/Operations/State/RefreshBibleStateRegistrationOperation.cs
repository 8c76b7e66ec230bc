/*
 * Sends a GetBibles request to refresh bible state. Only a VerificationComplete callback sets the
 * second flag of its handle response, and the first flag is always false.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.Registration.Operations.State;

public class RefreshBibleStateRegistrationOperation : AwaitableRegistrationOperation
{
    protected override RegistrationOperationHandleResponse InternalHandleResponse(Callback responseCallback,
        IRegistrationRequestSender requestSender) =>
        new(false, responseCallback.CallbackCase == Callback.CallbackOneofCase.VerificationComplete);

    public override Request Start() =>
        new()
        {
            GetBibles = new GetBibles()
        };
}
