/*
 * Tests the live view renderer on top of a web fill renderer whose browser factory counts each
 * browser request, with cookies kept in memory. Each test activates one or more theme, countdown
 * and size configurations, sets an active plan, and then checks through the web renderer, keyed by
 * URL and size, where the browsers ended. A Deactivate returning false means the browser is still
 * held, and an unchanged request count means an activation reused an existing browser. PlanUrl
 * builds a plan's URL for the normal layout, the end item on time countdown and the dark theme.
 */
using Pro.Common.Mathematics;
using Pro.Web.Cookies;
using ProPresenter.DO.PCO;
using ProPresenter.Rendering.Web;

namespace ProPresenter.Rendering.Tests;

public class PCOLiveRendererTests
{
    private static readonly Vector2<double> Size = new(1280, 720);

    /// <summary>Holds cookies in memory; only the members the renderer reads do anything.</summary>
    private sealed class MemoryCookieManager : ICookieManagerService
    {
        public event EventHandler<CookiesChangedEventArgs>? CookiesChanged;
        public List<CookieModel> Items { get; } = [];
        /// <summary>
        /// Cookies exposes the same list that CreateOrUpdate appends to. A second call with an
        /// existing name adds another entry, and GetCookie returns the first match.
        /// </summary>
        public IReadOnlyCollection<CookieModel> Cookies => Items;
        public CookieModel CreateOrUpdate(string name, string value, string domain, DateTime expiration)
        {
            var cookie = new CookieModel(name, value, domain, expiration);
            Items.Add(cookie);
            CookiesChanged?.Invoke(this, new CookiesChangedEventArgs([cookie]));
            return cookie;
        }
        public CookieModel? GetCookie(string name) => Items.FirstOrDefault(c => c.Name == name);
        public CookieModel? GetCookie(string domain, string name) => Items.FirstOrDefault(c => c.Domain == domain && c.Name == name);
        /// <summary>
        /// A cookie belongs to a session when its domain contains the session's filter text.
        /// </summary>
        public IEnumerable<CookieModel> GetCookies(CookieSession cookieSession) => Items.Where(c => c.Domain.Contains(cookieSession.Filter));
        public void Update(string name, string value, string domain, DateTime expiration) => throw new NotSupportedException();
    }

    private readonly WebFillRendererTests.CountingBrowserFactory _factory = new();
    private readonly WebFillRenderer _webRenderer;
    private readonly PCOLiveRenderer _renderer;

    public PCOLiveRendererTests()
    {
        _webRenderer = new WebFillRenderer(_factory, new WebFillRendererTests.RecordingLogger());
        _renderer = new PCOLiveRenderer(_webRenderer, new MemoryCookieManager());
    }

    private static string PlanUrl(string planId) =>
        PCOLiveLinkGenerator.Generate(planId, PCOLiveLayout.Normal, PCOLiveCountdownType.EndItemOnTime, PCOLiveTheme.Dark);

    [Fact]
    public async Task ChoosingAPlanMovesTheLiveBrowsersToThePlansPage()
    {
        await _renderer.ActivateAsync(PCOLiveTheme.Dark, PCOLiveCountdownType.EndItemOnTime, Size);
        // Activating the same configuration twice holds two references to one browser, as the
        // single factory request below shows.
        await _renderer.ActivateAsync(PCOLiveTheme.Dark, PCOLiveCountdownType.EndItemOnTime, Size);

        // Only the plan id, plan-7, matters to these asserts; the other fields play no part.
        _renderer.SetActivePlan(new PCOPlan("st1", "plan-7", "Sunday", null, "", ""));

        // Both references moved to the plan's page: one release leaves the browser alive there.
        Assert.False(_webRenderer.Deactivate(PlanUrl("plan-7"), Size));
        Assert.Single(_factory.Requests);
    }

    [Fact]
    public async Task AConfigurationStillHeldElsewhereKeepsFollowingThePlan()
    {
        await _renderer.ActivateAsync(PCOLiveTheme.Dark, PCOLiveCountdownType.EndItemOnTime, Size);
        await _renderer.ActivateAsync(PCOLiveTheme.Dark, PCOLiveCountdownType.EndItemOnTime, Size);
        // One of the two references is released, which leaves one for the plan change to move.
        _renderer.Deactivate(PCOLiveTheme.Dark, PCOLiveCountdownType.EndItemOnTime, Size);

        _renderer.SetActivePlan(new PCOPlan("st1", "plan-7", "Sunday", null, "", ""));

        // The remaining browser was moved to the plan's page, so opening that page reuses it.
        await _webRenderer.ActivateAsync(PlanUrl("plan-7"), Size);
        // Still one request, so no new browser was made for the plan page.
        Assert.Single(_factory.Requests);
    }

    [Fact]
    public async Task ReleasingOneSizeKeepsTheOtherSizeFollowingThePlan()
    {
        var small = new Vector2<double>(640, 360);
        await _renderer.ActivateAsync(PCOLiveTheme.Dark, PCOLiveCountdownType.EndItemOnTime, Size);
        await _renderer.ActivateAsync(PCOLiveTheme.Dark, PCOLiveCountdownType.EndItemOnTime, small);
        // The small size is released, so only the 1280 by 720 browser is left to follow the plan.
        _renderer.Deactivate(PCOLiveTheme.Dark, PCOLiveCountdownType.EndItemOnTime, small);

        _renderer.SetActivePlan(new PCOPlan("st1", "plan-7", "Sunday", null, "", ""));

        // The browser still held at the other size moved to the plan's page.
        await _webRenderer.ActivateAsync(PlanUrl("plan-7"), Size);
        // Two requests in all, one for each size at activation; opening the plan page at the large
        // size made none.
        Assert.Equal(2, _factory.Requests.Count);
    }

    [Fact]
    public async Task EachConfigurationActivatedBeforeAPlanFollowsThePlan()
    {
        await _renderer.ActivateAsync(PCOLiveTheme.Dark, PCOLiveCountdownType.EndItemOnTime, Size);
        // The dark and light themes give two different URLs, so each has its own browser.
        await _renderer.ActivateAsync(PCOLiveTheme.Light, PCOLiveCountdownType.EndItemOnTime, Size);

        _renderer.SetActivePlan(new PCOPlan("st1", "plan-7", "Sunday", null, "", ""));

        // The light view's browser was moved to its own plan page: opening that page reuses it.
        var lightUrl = PCOLiveLinkGenerator.Generate("plan-7", PCOLiveLayout.Normal, PCOLiveCountdownType.EndItemOnTime, PCOLiveTheme.Light);
        await _webRenderer.ActivateAsync(lightUrl, Size);
        // False means the light browser is still held after this release, so the activation above
        // added a reference to the moved browser.
        Assert.False(_webRenderer.Deactivate(lightUrl, Size));
    }
}
