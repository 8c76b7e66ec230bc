/*
 * Runs the consumer of the plan service against a local HTTP listener that plays the service.
 * Service answers each request through a function of its unescaped path and query, and it records
 * each request with its Authorization header. That lets a test check both what the consumer reads
 * and what it sends. StoredTokens keeps tokens in memory and reports whether the consumer is
 * signed in. RunNow runs background work immediately and keeps the tasks, so a test can await them
 * all before asserting. The tests cover signing in and loading the organization, finding plans,
 * plan items with their included records and attachments, reloading a saved item, paged directory
 * reads and failure kinds.
 */
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Reactive.Subjects;
using System.Text;
using Pro.Common.Background;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.OAuth.Authenticator;
using ProPresenter.DO.PCO;
using ProPresenter.DO.PCO.Items;
using static ProPresenter.DO.Tests.OutputAndServicesTests;
using StoredAttachment = Pro.SerializationInterop.RVProtoData.VelreRelPlan.Types.PlanItem.Types.Attachment;

namespace ProPresenter.DO.Tests;

// The planning-service consumer against a local listener standing for the service: a plan's items read and
// loaded into the plan, the service directory read page by page, and a refused token.
public class PcoTests
{
    /// <summary>
    /// Starts as not authorized whatever token it holds. Only StoreAuthorization raises
    /// IsAuthorized to true, and ClearAuthorization resets it to empty tokens and false.
    /// </summary>
    private sealed class StoredTokens(string accessToken) : IOAuth2AuthorizationStore
    {
        private OAuth2AuthorizationDataStored _data = new(accessToken, string.Empty, null);
        /// <summary>
        /// A BehaviorSubject replays its latest value, so a subscriber that arrives late still
        /// learns the current state.
        /// </summary>
        private readonly BehaviorSubject<bool> _isAuthorized = new(false);

        public IObservable<bool> IsAuthorized => _isAuthorized;

        public OAuth2AuthorizationDataStored GetAuthorization() => _data;

        public void StoreAuthorization(OAuth2AuthorizationDataStored data)
        {
            _data = data;
            _isAuthorized.OnNext(true);
        }

        public void ClearAuthorization()
        {
            _data = new(string.Empty, string.Empty, null);
            _isAuthorized.OnNext(false);
        }
    }

    // Runs the work at once and keeps its task, so a test can wait for it.
    private sealed class RunNow : IAsyncExecutor
    {
        public List<Task> Started { get; } = [];

        public Task ExecuteAsync(Func<Task> action)
        {
            // The action starts synchronously on the caller. Its task is kept and returned
            // unchanged, so any exception surfaces when the test awaits Started.
            var task = action();
            Started.Add(task);
            return task;
        }
    }

    // Serves each request by its path and query from the answers given; records what was asked.
    private sealed class Service : IDisposable
    {
        private readonly HttpListener _listener = new();

        public Service(Func<string, (int Status, string Body)> answer)
        {
            // The probe listener finds a free loopback port and is stopped so that HttpListener
            // can bind to it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Host = new Uri($"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}");
            probe.Stop();
            // A Uri with no path prints with a trailing slash, which HttpListener requires at the
            // end of every prefix.
            _listener.Prefixes.Add(Host + "");
            _listener.Start();
            _ = Task.Run(async () =>
            {
                // Requests are served one at a time, in arrival order, until the listener stops.
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = await _listener.GetContextAsync(); }
                    catch (Exception) { return; }
                    string asked = context.Request.Url!.PathAndQuery;
                    // The queue keeps the raw, still escaped path and query. The answer function
                    // gets the unescaped form, so route patterns can be written with plain commas.
                    Requests.Enqueue((asked, context.Request.Headers["Authorization"]));
                    var (status, body) = answer(Uri.UnescapeDataString(asked));
                    var bytes = Encoding.UTF8.GetBytes(body);
                    context.Response.StatusCode = status;
                    context.Response.ContentType = "application/json";
                    await context.Response.OutputStream.WriteAsync(bytes);
                    context.Response.Close();
                }
            });
        }

        public Uri Host { get; }

        public ConcurrentQueue<(string PathAndQuery, string? Authorization)> Requests { get; } = new();

        public void Dispose() => _listener.Close();
    }

    /// <summary>
    /// The consumer holds token-1 and an Inert executor. Invoke never calls the delegate it is
    /// handed, so work passed to this executor never runs, and only awaited calls reach the
    /// service.
    /// </summary>
    private static PCOConsumer Consumer(Service service) =>
        new(new PCOOrganization(), new RestClientFactory("tests"), new StoredTokens("token-1"), service.Host, null,
            Inert.Of<ILogger>(), Inert.Of<IAsyncExecutor>());

    [Fact]
    public async Task Signing_in_stores_the_tokens_and_fills_the_organization_whose_plans_load_on_request()
    {
        // Routes the token exchange, the organization, the current person, folders, service types
        // and the plans of service type 5. Any other path gets a 404.
        using var service = new Service(path => path switch
        {
            "/oauth/token" => (200, """{"access_token":"token-2","refresh_token":"refresh-2","expires_in":7200}"""),
            "/services/v2" => (200, """{"data":{"type":"Organization","id":"42","attributes":{"name":"Grace Church"}}}"""),
            "/services/v2/me" => (200, """{"data":{"type":"Person","id":"3","attributes":{"name":"Sam Lee"}}}"""),
            _ when path.StartsWith("/services/v2/folders?") =>
                (200, """{"data":[{"type":"Folder","id":"1","attributes":{"name":"Campus"}}],"meta":{}}"""),
            _ when path.StartsWith("/services/v2/service_types?") =>
                (200, """{"data":[{"type":"ServiceType","id":"5","attributes":{"name":"Sunday"},"relationships":{"parent":{"data":{"type":"Folder","id":"1"}}}},{"type":"ServiceType","id":"6","attributes":{"name":"Midweek"}}],"meta":{}}"""),
            _ when path.StartsWith("/services/v2/service_types/5/plans?") =>
                (200, """{"data":[{"type":"Plan","id":"77","attributes":{"title":"Sunday","series_title":"Easter","dates":"April 5"}}],"meta":{}}"""),
            _ => (404, "{}"),
        });
        // The stored access token is empty, so the consumer starts signed out and sign-in has to
        // supply token-2.
        var tokens = new StoredTokens(string.Empty);
        var executor = new RunNow();
        var organization = new PCOOrganization();
        var consumer = new PCOConsumer(organization, new RestClientFactory("tests"), tokens, service.Host, null, Inert.Of<ILogger>(), executor);

        // The login URL points at the listener's host and asks for the S256 PKCE challenge method.
        var login = new Uri(consumer.GetLoginUrl());
        var query = System.Web.HttpUtility.ParseQueryString(login.Query);
        Assert.Equal(service.Host.Authority, login.Authority);
        Assert.Equal("S256", query["code_challenge_method"]);
        // The test builds the callback the service would send after sign-in: the redirect URI with
        // a code and the escaped state from the login URL.
        var callback = $"{query["redirect_uri"]}?code=abc&state={Uri.EscapeDataString(query["state"]!)}";
        // A URL that does not match the redirect URI is not taken as a callback.
        Assert.False(consumer.IsAuthorizationCallback("https://127.0.0.1/elsewhere"));
        Assert.True(consumer.IsAuthorizationCallback(callback));
        // This exchanges the code at the token path and stores token-2 and refresh-2. Loading the
        // organization, the person and the directory runs on the executor, so the test awaits its
        // tasks next.
        await consumer.CompleteAuthorizationWithUrlAsync(callback);
        await Task.WhenAll(executor.Started);

        Assert.True(consumer.IsAuthorized);
        Assert.Equal(("token-2", "refresh-2"), (tokens.GetAuthorization().AccessToken, tokens.GetAuthorization().RefreshToken));
        Assert.Equal(("Grace Church", "Sam Lee", "42"), (organization.Name, consumer.Username, consumer.CacheSessionId));
        // Service type 5 names folder 1 as its parent, so it is nested in that folder. Type 6 has
        // no parent and sits at the root after the folder.
        Assert.Collection(organization.Items,
            folder => Assert.Equal("Sunday", Assert.Single(Assert.IsType<PCOFolder>(folder).ServiceTypes).Name),
            root => Assert.Equal("Midweek", root.Name));

        PCOPlan? found = null;
        // Plans of service type 5 are not loaded yet, so FindPlan fetches them on the executor and
        // calls back only once they arrive.
        organization.FindPlan("5", "77", plan => found = plan);
        await Task.WhenAll(executor.Started);
        // The plan name joins the series title, the title and the dates with " - ".
        Assert.Equal("Easter - Sunday - April 5", found!.Name);
        // Requests made after sign-in carry the new token, token-2, as a Bearer header.
        Assert.Contains(service.Requests, r => r.PathAndQuery.StartsWith("/services/v2/me") && r.Authorization == "Bearer token-2");
    }

    [Fact]
    public void Finding_a_plan_of_a_service_type_whose_plans_are_already_loaded_answers_at_once()
    {
        var plan = new PCOPlan("5", "77", "Sunday", null, "April 5", "Easter");
        var serviceType = new PCOServiceType("5", "Sunday") { Plans = [plan] };
        var organization = new PCOOrganization();
        // The service type already holds its plans, so FindPlan can answer synchronously and the
        // test needs no awaiting.
        organization.Reload("Grace Church", [serviceType], []);

        var answers = new List<PCOPlan?>();
        organization.FindPlan("5", "77", answers.Add);

        Assert.Same(plan, Assert.Single(answers));
    }

    [Fact]
    public async Task Plan_items_are_read_and_loaded_into_the_plan_with_their_song_media_and_attachments()
    {
        // A header, a song and a media item. The song's song and arrangement records and the media
        // record arrive in "included" and are matched to the items by type and id.
        const string items = """
            {"data":[
              {"type":"Item","id":"11","attributes":{"title":"Welcome","item_type":"header","updated_at":"2026-04-01T09:00:00Z"},
               "relationships":{"plan":{"data":{"type":"Plan","id":"77"}}}},
              {"type":"Item","id":"12","attributes":{"title":"Amazing Grace","item_type":"song"},
               "relationships":{"plan":{"data":{"type":"Plan","id":"77"}},"song":{"data":{"type":"Song","id":"500"}},
                                "arrangement":{"data":{"type":"Arrangement","id":"600"}}}},
              {"type":"Item","id":"13","attributes":{"title":"Intro video","item_type":"media"},
               "relationships":{"plan":{"data":{"type":"Plan","id":"77"}},"media":{"data":[{"type":"Media","id":"700"}]}}}],
             "included":[
              {"type":"Song","id":"500","attributes":{"title":"Amazing Grace","author":"John Newton","ralvavia_number":22025}},
              {"type":"Arrangement","id":"600","attributes":{"name":"Default","sequence":["Verse 1","Chorus"]}},
              {"type":"Media","id":"700","attributes":{"title":"Intro","media_type":"video"}}],
             "meta":{}}
            """;
        // Attachment 900 is attached to song 500, so it goes to the item whose song that is.
        // Attachment 901 is attached to plan 77, so it goes to the plan itself.
        const string attachments = """
            {"data":[
              {"type":"Attachment","id":"900","attributes":{"filename":"lead.pdf","file_size":1200},
               "relationships":{"attachable":{"data":{"type":"Song","id":"500"}}}},
              {"type":"Attachment","id":"901","attributes":{"filename":"order.pdf"},
               "relationships":{"attachable":{"data":{"type":"Plan","id":"77"}}}}],
             "meta":{}}
            """;
        using var service = new Service(path =>
            path.StartsWith("/services/v2/service_types/5/plans/77/items?") ? (200, items)
            : path.StartsWith("/services/v2/service_types/5/plans/77/all_attachments?") ? (200, attachments)
            : (404, "{}"));
        var plan = new PCOPlan("5", "77", "Sunday", null, "April 5", "Easter");

        // The same plan instance comes back, filled in place.
        var loaded = await Consumer(service).LoadPlanItemsAsync(plan);

        Assert.Same(plan, loaded);
        Assert.Collection(plan.PlanItems,
            header => Assert.Equal(("11", "Welcome", PCOItemType.Header), (header.ID, header.Name, header.PCOItemType)),
            song =>
            {
                var planSong = Assert.IsType<PCOPlanSong>(song);
                Assert.Equal("500", planSong.SongID);
                Assert.Equal(["Verse 1", "Chorus"], planSong.Arrangement!.Sequence);
                Assert.Equal("lead.pdf", Assert.Single(planSong.Attachments).Filename);
            },
            media => Assert.Equal("700", Assert.Single(media.Media).ID));
        Assert.Equal("order.pdf", Assert.Single(plan.Attachments).Filename);
        // Every request carries the consumer's stored token-1.
        Assert.All(service.Requests, r => Assert.Equal("Bearer token-1", r.Authorization));
        // The items request includes song, arrangement and media, which is what puts the included
        // records in the same answer.
        Assert.Contains(service.Requests, r => Uri.UnescapeDataString(r.PathAndQuery).Contains("include=song,arrangement,media"));
    }

    [Fact]
    public void A_saved_plan_item_reloads_its_attachments_under_their_own_ids()
    {
        // A stored attachment is added to a serialized item, as if it had been saved earlier, and
        // the item is rebuilt from that stored form.
        var saved = new PCOPlanItem("12", "Amazing Grace", "77", null, "5").Serialize();
        saved.Attachments.Add(new StoredAttachment { PcoIdStr = "900", Name = "lead.pdf" });

        var reloaded = Assert.Single(new PCOPlanItem(saved, "5").Attachments);

        // The attachment keeps its own id, 900, and takes the item's id, 12, as its PCOItemID.
        Assert.Equal(("900", "12", "lead.pdf"), (reloaded.ID, reloaded.PCOItemID, reloaded.Filename));
    }

    [Fact]
    public async Task Service_directory_reads_every_page_the_service_announces()
    {
        // The first folders page, at offset 0, announces the next offset, 100, in its meta. The
        // second page's meta is empty, which ends the paging.
        using var service = new Service(path => path switch
        {
            _ when path.StartsWith("/services/v2/folders?") && path.Contains("offset=0") =>
                (200, """{"data":[{"type":"Folder","id":"1","attributes":{"name":"Campus"}}],"meta":{"next":{"offset":100}}}"""),
            _ when path.StartsWith("/services/v2/folders?") && path.Contains("offset=100") =>
                (200, """{"data":[{"type":"Folder","id":"2","attributes":{"name":"Youth"},"relationships":{"parent":{"data":{"type":"Folder","id":"1"}}}}],"meta":{}}"""),
            _ when path.StartsWith("/services/v2/service_types?") =>
                (200, """{"data":[{"type":"ServiceType","id":"5","attributes":{"name":"Sunday"},"relationships":{"parent":{"data":{"type":"Folder","id":"2"}}}}],"meta":{}}"""),
            _ => (404, "{}"),
        });

        var directory = await Consumer(service).ReadServiceDirectoryAsync();

        Assert.True(directory.IsSuccess);
        // Folders from both pages are kept in page order.
        Assert.Equal(["Campus", "Youth"], directory.Data.Folders.Select(f => f.Attributes.Name));
        // The second folder keeps its parent link to the first.
        Assert.Equal("1", directory.Data.Folders[1].Relationships!.Parent!.Data.Id);
        var serviceType = Assert.Single(directory.Data.ServiceTypes);
        Assert.Equal(("5", "Sunday", "2"), (serviceType.Id, serviceType.Attributes.Name, serviceType.Relationships!.Parent!.Data.Id));
    }

    [Fact]
    public async Task Refused_token_asks_for_a_new_sign_in_and_an_unreadable_answer_is_invalid()
    {
        // Any path under plan 1 is refused with a 401. Everything else gets a 200 with an HTML
        // body that is not JSON.
        using var service = new Service(path =>
            path.Contains("/plans/1/") ? (401, """{"errors":[{"status":"401"}]}""")
            : (200, "<html>maintenance</html>"));
        var consumer = Consumer(service);

        var refused = await consumer.ReadPlanItemsAsync("5", "1");
        // When past plans are excluded, the request carries filter=future, as the last assertion
        // checks.
        var unreadable = await consumer.ReadPlansAsync("5", includePast: false);

        Assert.False(refused.IsSuccess);
        // A 401 maps to SignInRequired and can be recovered by signing in. An unreadable body maps
        // to InvalidResponse, which cannot.
        Assert.True(refused.IsRecoverableBySigningIn);
        Assert.Equal(PCORequestFailureReason.SignInRequired, refused.FailureReason);
        Assert.Equal(PCORequestFailureReason.InvalidResponse, unreadable.FailureReason);
        Assert.False(unreadable.IsRecoverableBySigningIn);
        Assert.Contains(service.Requests, r => r.PathAndQuery.Contains("filter=future"));
    }
}
