namespace ProPresenter.DO.Registration.State;

/// <summary>
/// Immutable record representing <see href="https://www.rfc-editor.org/rfc/rfc6749.html">OAuth</see> 2.0 access and refresh tokens.
/// </summary>
/// <param name="AccessToken">The current access token for API authentication.</param>
/// <param name="RefreshToken">The current refresh token used to obtain new access tokens.</param>
/// <param name="ExpiresAt">The timestamp when the access token expires.</param>
public record OAuthToken(string AccessToken, string RefreshToken, DateTimeOffset ExpiresAt);
