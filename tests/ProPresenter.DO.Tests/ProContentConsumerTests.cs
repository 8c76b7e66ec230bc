/*
 * Builds the catalog client on a scripted API and authorization store, then checks the result type
 * each call returns. The scripted object is passed as the factory, and
 * CreateOAuth2ConsumerWithPkceFlow returns that same object. Whatever consumer the client creates,
 * every request therefore reaches ExecuteAsync here and is recorded in order, so its parameters
 * can be inspected. Answer decides each response, and the store's subject drives the client's
 * sign-in flag and its change notification.
 */
using System.Net;
using System.Reactive.Subjects;
using Pro.Common.AuthenticatingApiConsumer;
using Pro.Common.AuthenticatingApiConsumer.OAuth2;
using Pro.Common.HTTP.Results;
using Pro.Common.Logging;
using Pro.Common.OAuth.Authenticator;
using ProPresenter.DO.ProContent.Consumer;
using ProPresenter.DO.ProContent.Consumer.Model.Content;
using ProPresenter.DO.ProContent.Model;
using RestSharp;

namespace ProPresenter.DO.Tests;

// The content catalog's client: the root groups handed on, the sticker filter, the sign-in state and the
// failure answers its callers (the content provider, the downloaders) tell apart.
public class ProContentConsumerTests
{
    /// <summary>
    /// Authorization store whose sign-in state is a subject the test pushes to. It starts at false,
    /// so the client begins signed out.
    /// </summary>
    private sealed class Store : IOAuth2AuthorizationStore
    {
        public BehaviorSubject<bool> Authorized { get; } = new(false);
        public IObservable<bool> IsAuthorized => Authorized;
        public OAuth2AuthorizationDataStored GetAuthorization() => new(string.Empty, string.Empty, null);
        public void StoreAuthorization(OAuth2AuthorizationDataStored data) { }
        public void ClearAuthorization() { }
    }

    private sealed record Client(string ClientId, string ClientSecret) : IOAuth2ClientInfoProvider;

    // Answers each request with the response the test sets, and keeps the requests it was sent.
    private sealed class Api : IAuthenticatingApiConsumer, IAuthenticatingApiConsumerFactory
    {
        public List<RestRequest> Requests { get; } = [];
        /// <summary>
        /// Throws by default, so a test that never sets an answer fails on its first request
        /// instead of getting an empty response.
        /// </summary>
        public Func<RestRequest, object> Answer { get; set; } = _ => throw new InvalidOperationException();

        public IAuthenticatingApiConsumer CreateOAuth2ConsumerWithPkceFlow(IOAuth2AuthorizationStore store, IOAuth2ClientInfoProvider clientInfo,
            Uri apiBaseUrl, Uri authorizationBaseUrl, string authorizePath, string tokenPath, string callbackUri,
            string? subscriptionKey = null, string? scope = null) => this;

        public string GetLoginUrl() => string.Empty;
        public bool IsAuthorizationCallback(string url) => false;
        public Task CompleteAuthorizationWithUrlAsync(string url) => Task.CompletedTask;

        public Task<RestResponse<T>> ExecuteAsync<T>(RestRequest request, Method method, CancellationToken cancellationToken = default)
        {
            Requests.Add(request);
            // The request is recorded before the token check, so a cancelled call still appears in
            // Requests. The OperationCanceledException thrown here is what the cancellation test
            // expects back as a cancelled result.
            cancellationToken.ThrowIfCancellationRequested();
            return Task.FromResult((RestResponse<T>)Answer(request));
        }
    }

    private sealed class NoLog : ILogger
    {
        public void Debug(string message, params object[] args) { }
        public void Info(string message, params object[] args) { }
        public void Warning(string message, params object[] args) { }
        public void Error(string message, params object[] args) { }
        public void Error(Exception exception) { }
        public void Error(Exception exception, string message, params object[] args) { }
    }

    /// <summary>
    /// Marks success exactly for 2xx codes: 200 gives true and 500 gives false. The transport
    /// always reports Completed, so only the status code decides the outcome.
    /// </summary>
    private static RestResponse<T> Response<T>(RestRequest request, HttpStatusCode status, T? data = default) => new(request)
    {
        StatusCode = status,
        IsSuccessStatusCode = (int)status is >= 200 and < 300,
        ResponseStatus = ResponseStatus.Completed,
        Data = data,
    };

    /// <summary>
    /// Each test gets a fresh client, so the request list and authorization state never carry over
    /// between tests.
    /// </summary>
    private static (ProContentConsumer Consumer, Api Api, Store Store) Create()
    {
        var api = new Api();
        var store = new Store();
        return (new ProContentConsumer(api, store, new Client("id", "secret"), new NoLog()), api, store);
    }

    [Fact]
    public async Task RootGroups_AreHandedOnAsSuccess_AndTheStickerFilterAsksForStickersOnly()
    {
        var (consumer, api, _) = Create();
        var groups = new Groups { Items = [new Group()] };
        // Every request gets the same Groups instance, which lets Assert.Same prove the data is
        // handed on as-is.
        api.Answer = request => Response(request, HttpStatusCode.OK, groups);

        var all = await consumer.GetRootGroupsAsync();
        var stickers = await consumer.GetRootGroupsAsync(ProContentAssetTypeFilter.Stickers);

        Assert.Same(groups, Assert.IsType<SuccessResult<Groups>>(all).Data);
        Assert.IsType<SuccessResult<Groups>>(stickers);
        // The unfiltered call sends no asset_type parameter at all, while the sticker filter adds
        // asset_type=sticker. The two requests are checked in the order they were made.
        Assert.DoesNotContain(api.Requests[0].Parameters, p => p.Name == "asset_type");
        Assert.Contains(api.Requests[1].Parameters, p => p.Name == "asset_type" && (string?)p.Value == "sticker");
    }

    [Fact]
    public async Task FailedAndCancelledRequests_AreToldApart()
    {
        var (consumer, api, _) = Create();
        // A 500 answer with no data, which the group call has to report as an ErrorResult rather
        // than a success holding null.
        api.Answer = request => Response<Group>(request, HttpStatusCode.InternalServerError);

        Assert.IsType<ErrorResult>(await consumer.GetGroupAsync("g1"));
        // The token is already cancelled, so ExecuteAsync throws before any answer is built. The
        // outcome is a CancelledResult, not an error.
        Assert.IsType<CancelledResult>(await consumer.GetSearchResultAsync("hymn", cancellationToken: new CancellationToken(true)));
        // On failure, pricing options come back as null rather than as an ErrorResult, so callers
        // of this method check for null.
        Assert.Null(await consumer.GetPricingOptionsAsync(1024, "en-US"));
    }

    [Fact]
    public void IsAuthorized_FollowsTheStore()
    {
        var (consumer, _, store) = Create();
        var changed = new List<string?>();
        consumer.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        // Pushing true into the store's subject is enough: the client raises exactly one
        // PropertyChanged, naming IsAuthorized.
        store.Authorized.OnNext(true);

        Assert.True(consumer.IsAuthorized);
        Assert.Equal([nameof(IProContentConsumer.IsAuthorized)], changed);
    }
}
