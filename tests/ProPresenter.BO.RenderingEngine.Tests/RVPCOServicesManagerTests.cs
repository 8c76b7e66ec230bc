/*
 * Runs the plan-service client against an HttpListener on a loopback port. Service answers every
 * request in a background loop, using the given function keyed by path and query, and records each
 * path and Authorization header. Dispose closes the listener, which makes the pending
 * GetContextAsync throw and ends the loop. The tests check that sign-in reads the profile, that
 * plans load with the same OAuth header, and that a refused sign-in leaves the client signed out.
 */
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
using ProPresenter.DO.PCO;

namespace ProPresenter.BO.RenderingEngine.Tests;

// The engine's plan-service client (ProPresenter.DO, which the engine references) against a plan
// service on this machine.
public class RVPCOServicesManagerTests
{
    private sealed class Service : IDisposable
    {
        private readonly HttpListener _listener = new();

        public Service(Func<string, (int Status, string Body)> answer)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            // Port 0 gives a free port. The trailing slash satisfies the prefix rule, and the same
            // string is the client's base address.
            Host = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
            probe.Stop();
            _listener.Prefixes.Add(Host);
            _listener.Start();
            _ = Task.Run(async () =>
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = await _listener.GetContextAsync(); }
                    catch (Exception) { return; }
                    // A concurrent queue, because the loop runs on the thread pool while the test
                    // reads the requests.
                    Requests.Enqueue((context.Request.Url!.PathAndQuery, context.Request.Headers["Authorization"]));
                    var (status, body) = answer(context.Request.Url.PathAndQuery);
                    var bytes = Encoding.UTF8.GetBytes(body);
                    context.Response.StatusCode = status;
                    await context.Response.OutputStream.WriteAsync(bytes);
                    context.Response.Close();
                }
            });
        }

        public string Host { get; }

        public ConcurrentQueue<(string PathAndQuery, string? Authorization)> Requests { get; } = new();

        public void Dispose() => _listener.Close();
    }

    [Fact]
    public void Signing_in_names_the_organization_and_the_plans_load_with_the_sign_in()
    {
        // Any other path gets 404 with an empty body.
        using var service = new Service(path => path switch
        {
            "/me.xml" => (200, "<person><name>Sam Lee</name><organization-name>Grace Church</organization-name></person>"),
            "/service_types/5/plans.json?all=true" => (200, """[{"id":7}]"""),
            _ => (404, ""),
        });
        var client = new RVPCOServicesManager(service.Host);

        // By the time this returns, the profile from "/me.xml" has already been fetched and
        // applied, as the assertions that follow show.
        client.SetTokenVerifier("token-1", "verifier-1");

        Assert.True(client.IsUserLogin);
        Assert.Equal("Grace Church", client.OrganizationName);
        Assert.Equal("Sam Lee", client.OwnerName);
        // Service type 5 with all=true requests that exact path and query, and the body comes back
        // unchanged.
        Assert.Equal("""[{"id":7}]""", client.GetPlansStructureJSON(5, true));
        // Every recorded request, profile and plans alike, carries the token and verifier in one
        // OAuth header.
        Assert.All(service.Requests, r => Assert.Equal("OAuth oauth_token=\"token-1\", oauth_verifier=\"verifier-1\"", r.Authorization));
    }

    [Fact]
    public void A_sign_in_the_service_refuses_leaves_the_user_signed_out()
    {
        // Every path answers 401, so the profile request is refused.
        using var service = new Service(_ => (401, ""));
        var client = new RVPCOServicesManager(service.Host);

        client.SetTokenVerifier("token-1", "verifier-1");

        Assert.False(client.IsUserLogin);
        // A refused sign-in also leaves no organization structure.
        Assert.Null(client.OrganizationStructureJSON);
    }
}
