/*
 * Runs a full PKCE sign-in and one token refresh against an HttpListener on a free loopback port.
 * The consumer builds the login URL, and the test keeps its code_challenge. The local token
 * endpoint issues tokens only when the SHA-256 of the posted verifier matches that challenge. The
 * API route accepts only the refreshed token t2, so the first API call is refused with 401 and the
 * consumer must post a refresh_token grant and retry. The grants list and the store record the
 * order of the calls and what the consumer kept.
 */
using System.Net;
using System.Net.Sockets;
using System.Reactive.Subjects;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using Pro.Common.AuthenticatingApiConsumer;
using Pro.Common.AuthenticatingApiConsumer.OAuth2;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.OAuth.Authenticator;
using RestSharp;

namespace Pro.Common.Tests;

// Sign-in and token refresh against a token endpoint and API that the test serves on 127.0.0.1.
public class OAuth2PkceConsumerTests {
    /// <summary>
    /// Holds one authorization in memory. Clearing it puts back empty tokens rather than null, so
    /// GetAuthorization always returns a value. Nothing in this class pushes to IsAuthorized.
    /// </summary>
    private sealed class MemoryStore : IOAuth2AuthorizationStore {
        private OAuth2AuthorizationDataStored _data = new(string.Empty, string.Empty, null);
        public IObservable<bool> IsAuthorized { get; } = new Subject<bool>();
        public OAuth2AuthorizationDataStored GetAuthorization() => _data;
        public void StoreAuthorization(OAuth2AuthorizationDataStored data) => _data = data;
        public void ClearAuthorization() => _data = new(string.Empty, string.Empty, null);
    }

    private sealed record Client(string ClientId, string ClientSecret) : IOAuth2ClientInfoProvider;

    private sealed class NullLogger : ILogger {
        public void Debug(string message, params object[] args) { }
        public void Info(string message, params object[] args) { }
        public void Warning(string message, params object[] args) { }
        public void Error(string message, params object[] args) { }
        public void Error(Exception exception) { }
        public void Error(Exception exception, string message, params object[] args) { }
    }

    public sealed record Thing(string Name);

    [Fact]
    public async Task SignInThenRefreshWhenTheTokenIsRefused() {
        // Binding to port 0 lets the OS pick a free port. The probe is stopped so that
        // HttpListener can take that same port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        var baseUrl = new Uri($"http://127.0.0.1:{port}/");
        string? challenge = null;
        var grants = new List<string>();
        using var listener = new HttpListener();
        listener.Prefixes.Add(baseUrl.AbsoluteUri);
        listener.Start();
        var serving = Task.Run(async () => {
            // Exactly four requests are served: the code exchange, the refused API call, the
            // refresh and the retried API call. The loop then ends, so serving completes only once
            // all four have arrived.
            for (int i = 0; i < 4; i++) {
                var context = await listener.GetContextAsync();
                var (status, body) = Answer(context.Request);
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                var bytes = Encoding.UTF8.GetBytes(body);
                await context.Response.OutputStream.WriteAsync(bytes);
                context.Response.Close();
            }
        });

        (int, string) Answer(HttpListenerRequest request) {
            if (request.Url!.AbsolutePath == "/token") {
                // The token endpoint receives a form-encoded body, so parsing it as a query string
                // gives the fields by name.
                var form = HttpUtility.ParseQueryString(new StreamReader(request.InputStream).ReadToEnd());
                grants.Add(form["grant_type"]!);
                if (form["grant_type"] == "authorization_code") {
                    // Recomputes the S256 challenge: SHA-256 of the ASCII verifier, base64url
                    // encoded, with '+' turned to '-', '/' turned to '_' and the '=' padding
                    // trimmed. The result must equal the challenge that the login URL carried.
                    var verifier = Convert.ToBase64String(SHA256.HashData(Encoding.ASCII.GetBytes(form["code_verifier"]!))).TrimEnd('=').Replace('+', '-').Replace('/', '_');
                    return verifier == challenge && form["code"] == "abc" && form["client_id"] == "id"
                        ? (200, """{"access_token":"t1","refresh_token":"r1","expires_in":3600}""")
                        : (400, "{}");
                }
                // Any grant other than authorization_code is treated as a refresh. This answer
                // carries no refresh_token, so the final assertions expect the store to keep r1.
                return form["refresh_token"] == "r1" ? (200, """{"access_token":"t2","expires_in":3600}""") : (400, "{}");
            }
            // Every path other than /token is the API. Only t2 is accepted, so the t1 stored after
            // sign-in is refused with 401 first.
            return request.Headers["Authorization"] == "Bearer t2" ? (200, """{"Name":"ok"}""") : (401, "{}");
        }

        var store = new MemoryStore();
        // The API base and the auth base both point at the local server. The callback uses a
        // custom scheme that the consumer only has to recognise, never fetch.
        var consumer = new AuthenticatingApiConsumerFactory(new RestClientFactory("test"), new Pro.Common.Time.CurrentTimeOffset(), new NullLogger())
            .CreateOAuth2ConsumerWithPkceFlow(store, new Client("id", "secret"), baseUrl, baseUrl, "/authorize", "/token", "app://callback");

        var login = new Uri(consumer.GetLoginUrl());
        var query = HttpUtility.ParseQueryString(login.Query);
        challenge = query["code_challenge"];
        Assert.Equal("S256", query["code_challenge_method"]);
        // The callback is recognised from the URL alone, without a state parameter.
        Assert.True(consumer.IsAuthorizationCallback("app://callback?code=abc"));

        // The state from the login URL is passed back with the code. challenge must already be set
        // at this point, because the token endpoint compares against it.
        await consumer.CompleteAuthorizationWithUrlAsync($"app://callback?code=abc&state={query["state"]}");
        Assert.Equal("t1", store.GetAuthorization().AccessToken);

        var response = await consumer.ExecuteAsync<Thing>(new RestRequest("/api/thing"), Method.Get);
        Assert.True(response.IsSuccessful);
        Assert.Equal("ok", response.Data!.Name);
        // The expected order is one code exchange, then one refresh triggered by the 401.
        Assert.Equal(new[] { "authorization_code", "refresh_token" }, grants);
        Assert.Equal(("t2", "r1"), (store.GetAuthorization().AccessToken, store.GetAuthorization().RefreshToken));
        // Awaiting the server task brings out any exception thrown in its loop and confirms that
        // all four requests were served.
        await serving.WaitAsync(TimeSpan.FromSeconds(10));
    }
}
