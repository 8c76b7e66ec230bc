/*
 * Hands OAuth token data to the registration core as a single UpdateToken request, with no
 * response handling of its own.
 */
#nullable enable

using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.Registration.Operations.OAuthToken;

/// <summary>
/// As a fire-and-forget operation, it defines only Start and the request it builds.
/// </summary>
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
    {
        return new Request
        {
            UpdateToken = new UpdateToken
            {
                TokenMetadata = new TokenMetadata
                {
                    AccessToken = _accessToken,
                    RefreshToken = _refreshToken,
                    ExpiresAt = _expiresAt.ToUnixTimeSeconds()
                }
            }
        };
    }
}
