/*
 * Walks an OAuth1ConsumerBase subclass through sign-in against a local listener that answers
 * exactly two requests. The first is for the request token, rt/rs. The second gives the access
 * token at/as only when the Authorization header carries both token rt and verifier v1.
 * GetAuthorizationURLAsync performs the first call. CompleteAuthorizationAsync reads the verifier
 * from a URL under CallbackURL and performs the second. Deauthorize clears the tokens.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using Pro.Common.OAuth;

namespace Pro.Common.Tests;

// The OAuth 1.0a sign-in: request token, the callback page with the verifier, then the access token.
public class OAuth1ConsumerBaseTests {
    private sealed class Consumer : OAuth1ConsumerBase {
        private readonly string _base;
        public int Completed;

        public Consumer(string baseUrl) {
            _base = baseUrl;
            Authorize();
        }

        /// <summary>
        /// The query key that CompleteAuthorizationAsync reads the verifier from.
        /// </summary>
        protected override string KeyFragment => "oauth_verifier";
        protected override string Key => "key";
        protected override string Secret => "secret";
        protected override string RequestTokenURL => _base + "request_token";
        protected override string AuthorizeURL => _base + "authorize";
        protected override string AccessTokenURL => _base + "access_token";
        protected override string CallbackURL => _base + "callback";
        /// <summary>
        /// Counts the calls, so the test can check that a successful sign-in calls this exactly
        /// once.
        /// </summary>
        protected override void OnAuthorizationComplete() => Completed++;
    }

    [Fact]
    public async Task TheVerifierOnTheCallbackPageGetsTheAccessToken() {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        var baseUrl = $"http://127.0.0.1:{port}/";
        var headers = new List<string>();
        using var listener = new HttpListener();
        listener.Prefixes.Add(baseUrl);
        listener.Start();
        var serving = Task.Run(async () => {
            for (int i = 0; i < 2; i++) {
                var context = await listener.GetContextAsync();
                string header = context.Request.Headers["Authorization"] ?? "";
                headers.Add(header);
                // Any path other than /request_token is treated as the access-token request, and
                // an empty body is returned when the token or verifier is wrong.
                string body = context.Request.Url!.AbsolutePath == "/request_token"
                    ? "oauth_token=rt&oauth_token_secret=rs&oauth_callback_confirmed=true"
                    : header.Contains("oauth_token=\"rt\"") && header.Contains("oauth_verifier=\"v1\"") ? "oauth_token=at&oauth_token_secret=as" : "";
                var bytes = Encoding.UTF8.GetBytes(body);
                await context.Response.OutputStream.WriteAsync(bytes);
                context.Response.Close();
            }
        });

        var consumer = new Consumer(baseUrl);
        var changed = new List<string?>();
        consumer.PropertyChanged += (_, e) => changed.Add(e.PropertyName);
        Assert.Equal(CredentialState.NotAuthorized, consumer.AuthorizationState);

        Assert.Equal(baseUrl + "authorize?oauth_token=rt", await consumer.GetAuthorizationURLAsync());
        // The callback URL is sent percent-encoded inside quotes in the signed header of the first
        // request.
        Assert.Contains($"oauth_callback=\"{Uri.EscapeDataString(baseUrl + "callback")}\"", headers[0]);
        Assert.Contains("oauth_signature=", headers[0]);

        // A URL outside CallbackURL is rejected even though it carries a verifier.
        Assert.False(await consumer.CompleteAuthorizationAsync(baseUrl + "elsewhere?oauth_verifier=v1"));
        Assert.True(await consumer.CompleteAuthorizationAsync(baseUrl + "callback?oauth_token=rt&oauth_verifier=v1"));
        Assert.Equal(("at", "as"), (consumer.AccessToken, consumer.AccessTokenSecret));
        Assert.Equal(1, consumer.Completed);
        Assert.Contains(nameof(consumer.IsAuthorized), changed);

        consumer.Deauthorize();
        Assert.False(consumer.IsAuthorized);
        Assert.Null(consumer.AccessToken);
        // WaitAsync throws a TimeoutException if both requests have not been served within 10
        // seconds.
        await serving.WaitAsync(TimeSpan.FromSeconds(10));
    }
}
