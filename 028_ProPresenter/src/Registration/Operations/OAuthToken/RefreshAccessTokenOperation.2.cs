/*
 * Asks the registration core to refresh the OAuth access token. The operation counts as finished
 * when the next data-store subscription update arrives.
 */
#nullable enable

using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.Registration.Operations.OAuthToken;

public class RefreshAccessTokenOperation : AwaitableRegistrationOperation
{
    /// <summary>
    /// The request has no fields. The core uses its own stored refresh token.
    /// </summary>
    public override Request Start()
    {
        return new Request
        {
            RefreshAccessToken = new RefreshAccessToken()
        };
    }

    protected override RegistrationOperationHandleResponse InternalHandleResponse(
        Callback responseCallback,
        IRegistrationRequestSender requestSender
    )
    {
        // Completion is tied to any DataStoreSubscriptionUpdated callback, not to a token-specific
        // reply.
        return new RegistrationOperationHandleResponse(
            false,
            responseCallback.CallbackCase == Callback.CallbackOneofCase.DataStoreSubscriptionUpdated
        );
    }
}
