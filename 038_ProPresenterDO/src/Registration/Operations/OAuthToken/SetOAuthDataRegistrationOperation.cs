/*
 * Packs an OAuth access token, refresh token and expiry time into the UpdateToken request built by
 * Start.
 */
using System;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.DO.Registration.Operations.OAuthToken;

public class SetOAuthDataRegistrationOperation : FireAndForgetRegistrationOperation
{
    private readonly string _accessToken;
    private readonly string _refreshToken;
    private readonly DateTimeOffset _expiresAt;

    public SetOAuthDataRegistrationOperation(string accessToken, string refreshToken, DateTimeOffset expiresAt)
    {
        _accessToken = accessToken;
        _refreshToken = refreshToken;
        _expiresAt = expiresAt;
    }
    
    public override Request Start()
        => new()
        {
            UpdateToken = new UpdateToken()
            {
                TokenMetadata = new TokenMetadata()
                {
                    AccessToken = _accessToken,
                    RefreshToken = _refreshToken,
                    // We should always pass UTC to the registration system.
                    ExpiresAt = _expiresAt.ToUnixTimeSeconds()
                }
            }
        };
}
