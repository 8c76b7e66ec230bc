/*
 * Holds the OAuth2 client id and secret delivered by a SetClientInfo registration callback and
 * exposes them to OAuth2 consumers through IOAuth2ClientInfoProvider.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.Common.AuthenticatingApiConsumer.OAuth2;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.Registration.CallbackHandlers;

public class ProContentClientInformationProvider : IRegistrationCallbackHandler, IOAuth2ClientInfoProvider
{
    public string ClientId { get; private set; } = "YOUR_CLIENT_ID";
    public string? ClientSecret { get; private set; }
    
    public bool HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
    {
        // Any other callback case returns false to signal it was not handled here.
        if (responseCallback.CallbackCase != Callback.CallbackOneofCase.SetClientInfo)
            return false;
        
        // The received id is converted to text with ToString before it replaces the current id.
        ClientId = responseCallback.SetClientInfo.ClientId.ToString();
        ClientSecret = responseCallback.SetClientInfo.ClientSecret;
        
        return true;
    }
}
