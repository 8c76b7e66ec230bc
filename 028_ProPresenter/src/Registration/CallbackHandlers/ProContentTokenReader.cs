/*
 * Answers a ReadLegacyTokenData registration callback by sending back the ProContent tokens stored
 * in app settings, or a NotAuthenticated status when none are usable.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Settings;

namespace ProPresenter.Registration.CallbackHandlers;

public class ProContentTokenReader : IRegistrationCallbackHandler
{
    private readonly IApp _app;

    public ProContentTokenReader(IApp app)
    {
        _app = app;
    }
    
    public bool HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
    {
        if (responseCallback.CallbackCase != Callback.CallbackOneofCase.ReadLegacyTokenData)
            return false;
        
        // Starting from NotAuthenticated means a reply is sent even when no stored token exists.
        var oldTokenData = new OldTokenData
        {
            Status = ReadTokenStatus.NotAuthenticated
        };
        
        // A token counts as present only when an expiry is set and the refresh token is non-empty;
        // a null access token is sent as an empty string. The expiry is sent as Unix seconds, so
        // an expiry one minute after the epoch becomes 60.
        if (_app.ProContentAccessTokenExpiration.HasValue && !string.IsNullOrEmpty(_app.ProContentRefreshToken))
        {
            oldTokenData.Status = ReadTokenStatus.Ok;
            oldTokenData.Token = new TokenMetadata
            {
                AccessToken = _app.ProContentAccessToken ?? string.Empty,
                RefreshToken = _app.ProContentRefreshToken,
                ExpiresAt = _app.ProContentAccessTokenExpiration.Value.ToUnixTimeSeconds()
            };
        }
        
        requestSender.Send(new Request
        {
            OldTokenData = oldTokenData
        });
        
        return true;
    }
}
