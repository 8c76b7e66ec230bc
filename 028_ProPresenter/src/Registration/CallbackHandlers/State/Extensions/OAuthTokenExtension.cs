/*
 * Converts serialized token metadata into an OAuthToken, passes a null token through as null, and
 * reads ExpiresAt as Unix seconds, so a value of 3600 means one hour after the epoch.
 */
using System;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration.State;

namespace ProPresenter.Registration.CallbackHandlers.State.Extensions
{
    public static class OAuthTokenExtension
    {
        public static OAuthToken ToOAuthToken(this TokenMetadata token) => token != null
            ? new OAuthToken(
                token.AccessToken,
                token.RefreshToken,
                DateTimeOffset.FromUnixTimeSeconds(token.ExpiresAt))
            : null;
    }
}
