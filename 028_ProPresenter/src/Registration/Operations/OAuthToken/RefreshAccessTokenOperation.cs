/*
 * Asks the registration service to refresh its OAuth access token, with no parameters.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.Registration.Operations.OAuthToken;

public class RefreshAccessTokenOperation : AwaitableRegistrationOperation
{
    public override Request Start()
    {
        return new Request
        {
            RefreshAccessToken = new RefreshAccessToken(),
        };
    }

    protected override RegistrationOperationHandleResponse InternalHandleResponse(
        Callback responseCallback,
        IRegistrationRequestSender requestSender)
    {
        // The first flag is always false. The second is true only for an
        // OpportunisticRegistrationResult, whatever that result holds.
        return new RegistrationOperationHandleResponse(false,
            responseCallback.CallbackCase == Callback.CallbackOneofCase.OpportunisticRegistrationResult);
    }
}
