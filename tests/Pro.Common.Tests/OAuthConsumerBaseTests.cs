/*
 * Checks that OAuthConsumerBase completes a sign-in only from a callback URL whose fragment
 * carries tokens. On success it must raise AuthorizationStateUpdated once and set the expiry from
 * expires_in. Deauthorize must clear the tokens again.
 */
using Pro.Common.HTTP;
using Pro.Common.OAuth;

namespace Pro.Common.Tests;

// Completing a sign-in from the page the service sends the user back to.
public class OAuthConsumerBaseTests {
    private sealed class Consumer() : OAuthConsumerBase(null!, null!) {
        protected override string GetAuthorizationURL() => "https://127.0.0.1/authorize";
        protected override Request<T> PrepareRequest<T>(string resource) => new() { URL = resource };
    }

    [Fact]
    public void OnlyAPageCarryingTokensCompletesTheSignIn() {
        var consumer = new Consumer();
        int updates = 0;
        consumer.AuthorizationStateUpdated += () => updates++;

        // A code in the query string alone is refused and leaves the state at NoCredentials.
        Assert.False(consumer.TryCompleteAuthorization("https://127.0.0.1/callback?code=abc"));
        Assert.Equal(CredentialState.NoCredentials, consumer.AuthorizationState);

        DateTime before = DateTime.Now;
        Assert.True(consumer.TryCompleteAuthorization("https://127.0.0.1/callback#access_token=at&refresh_token=rt&expires_in=3600"));
        Assert.True(consumer.IsAuthorized);
        Assert.Equal(("at", "rt"), (consumer.AccessToken, consumer.RefreshToken));
        // The expiry is the current time plus 3600 s, so it must fall between the clock readings
        // taken before and after the call.
        Assert.InRange(consumer.AccessTokenExpiration!.Value, before.AddSeconds(3600), DateTime.Now.AddSeconds(3600));
        Assert.Equal(1, updates);

        consumer.Deauthorize();
        Assert.False(consumer.IsAuthorized);
        Assert.Null(consumer.AccessToken);
    }
}
