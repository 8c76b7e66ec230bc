/*
 * Sends an OAuth access token, refresh token and expiry to the registration service. It overrides
 * only Start.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.Registration.Operations.OAuthToken;

public class SetOAuthDataRegistrationOperation(string accessToken, string refreshToken, DateTimeOffset expiresAt) : FireAndForgetRegistrationOperation
{
    private readonly string _accessToken = accessToken;
    private readonly string _refreshToken = refreshToken;
    private readonly DateTimeOffset _expiresAt = expiresAt;

    public override Request Start()
    {
        return new Request
        {
            UpdateToken = new UpdateToken
            {
                TokenMetadata = new TokenMetadata
                {
                    AccessToken = _accessToken,
                    RefreshToken = _refreshToken,
                    ExpiresAt = _expiresAt.ToUnixTimeSeconds(),
                },
            },
        };
    }
}
