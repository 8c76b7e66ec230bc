/*
 * An immutable record of access and refresh tokens with an optional expiry.
 */
using System;

namespace Pro.Common.OAuth.Authenticator {
    public sealed record OAuth2AuthorizationDataStored(string AccessToken, string RefreshToken, DateTimeOffset? ExpirationDate);
}
