/*
 * Turns optional proto token metadata into an OAuthToken and passes null through unchanged.
 * ExpiresAt is read as seconds since the Unix epoch.
 */
using Pro.SerializationInterop.RVProtoData.Registration;
using System;

namespace ProPresenter.DO.Registration.State.Extensions
{
    public static class OAuthTokenExtension
    {
        public static OAuthToken? ToOAuthToken(this TokenMetadata? token)
        {
            return token is not null
                ? new OAuthToken(token.AccessToken, token.RefreshToken, DateTimeOffset.FromUnixTimeSeconds(token.ExpiresAt))
                : null;
        }
    }
}
