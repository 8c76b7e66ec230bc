using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.Collections.Concurrency.Locking;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.Nullability;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Web.Cookies;
using ProPresenter.DO.PCO;
using ProPresenter.Rendering.Web;

namespace ProPresenter.Rendering.Web;

/// <summary>
/// Renders the PCO Live view of the active plan through a web fill renderer and keeps
/// the session cookies of the hosted pages up to date.
/// </summary>
[Disposable(nameof(_activePcoConfigurations))]
public sealed partial class PCOLiveRenderer : LinkedNotifyPropertyChangedBase, IPCOLiveRenderer
{
    // Zooms out the rendered PCO page
    private const string ZoomScript = "document.documentElement.style.zoom = '50%'";

    private readonly IWebFillRenderer _webRenderer;
    private readonly ICookieManagerService _cookieManagerService;
    private readonly LockingList<ActivePcoConfiguration> _activePcoConfigurations = new();
    private readonly Dictionary<ActivePcoConfiguration, HashSet<Vector2<double>>> _activeSizes = new();

    private PCOPlan? _activePlan;

    /// <summary>
    /// Creates the renderer and subscribes to cookie changes.
    /// </summary>
    /// <param name="webRenderer">Underlying web fill renderer used to host the browser.</param>
    /// <param name="cookieManagerService">Cookie service used to authenticate PCO sessions.</param>
    public PCOLiveRenderer(IWebFillRenderer webRenderer, ICookieManagerService cookieManagerService)
    {
        _webRenderer = webRenderer;
        _cookieManagerService = cookieManagerService;

        _cookieManagerService.CookiesChanged += CookieManagerServiceOnCookiesChanged;
    }

    /// <summary>
    /// Sets the currently active PCO plan. When the plan changes, every live configuration
    /// keeps its rendered view but the underlying browser navigates to the new plan URL.
    /// </summary>
    /// <param name="plan">Newly active plan; <c>null</c> is ignored.</param>
    public void SetActivePlan(PCOPlan? plan)
    {
        // A repeated call with the same plan is skipped so browsers are not renavigated or rekeyed
        // for nothing.
        if (plan == null || _activePlan == plan) return;

        foreach (var configuration in _activePcoConfigurations)
        {
            // The old URL must be built from the plan still stored in _activePlan, because the web
            // renderer keys browsers by URL and only finds them under the URL they were activated
            // with.
            var currentUrl = configuration.GenerateUrl(_activePlan?.ID);
            var newUrl = configuration.GenerateUrl(plan.ID);

            _webRenderer.UpdateUrl(currentUrl, newUrl, ZoomScript);
        }

        // Stored only after every browser is rekeyed, so the loop above can still compute the old
        // URLs.
        _activePlan = plan;
    }

    /// <summary>
    /// Activates (or reuses) the browser for the given theme/countdown combination and loads
    /// it with the current plan URL plus session cookies.
    /// </summary>
    /// <param name="theme">PCO live theme to render.</param>
    /// <param name="countdownType">Countdown mode.</param>
    /// <param name="size">Target render bitmap size in pixels.</param>
    public async Task ActivateAsync(PCOLiveTheme theme, PCOLiveCountdownType countdownType, Vector2<double> size)
    {
        // Reuse an existing configuration if one matches; otherwise register a new one
        _activePcoConfigurations.TryGetOrAdd(configuration => configuration.Theme == theme && configuration.CountdownType == countdownType,
                                             () => new ActivePcoConfiguration(theme, countdownType), out var activePcoConfiguration);

        lock (_activeSizes)
        {
            if (!_activeSizes.TryGetValue(activePcoConfiguration, out var sizes))
                _activeSizes[activePcoConfiguration] = sizes = new HashSet<Vector2<double>>();
            sizes.Add(size);
        }

        // With no active plan this URL is a blank page of the configuration's own, so each
        // configuration activated before a plan is set keeps its own browser for SetActivePlan to move.
        var url = activePcoConfiguration.GenerateUrl(_activePlan?.ID);
        await _webRenderer.ActivateAsync(url, size, GetCookies(), ZoomScript);
    }

    /// <summary>
    /// Returns the current visual for the given theme/countdown combo, or <c>null</c>
    /// if no browser is currently active for that URL.
    /// </summary>
    /// <param name="theme">PCO live theme.</param>
    /// <param name="countdownType">Countdown mode.</param>
    /// <param name="size">Requested bitmap size.</param>
    public System.Windows.Media.Imaging.BitmapSource? GetBitmap(PCOLiveTheme theme, PCOLiveCountdownType countdownType, Vector2<double> size)
    {
        // Records compare by value, so a fresh record with the same theme and countdown type
        // builds the same URL as the stored one.
        var config = new ActivePcoConfiguration(theme, countdownType);
        var url = config.GenerateUrl(_activePlan?.ID);

        return _webRenderer?.GetCurrentBitmap(url, size);
    }

    /// <summary>
    /// Releases the browser hosting the given theme/countdown configuration and removes
    /// it from the active set.
    /// </summary>
    /// <param name="theme">PCO live theme being deactivated.</param>
    /// <param name="countdownType">Countdown mode being deactivated.</param>
    /// <param name="size">Window size registered when the browser was activated.</param>
    public void Deactivate(PCOLiveTheme theme, PCOLiveCountdownType countdownType, Vector2<double> size)
    {
        var activeConfig = new ActivePcoConfiguration(theme, countdownType);
        var url = activeConfig.GenerateUrl(_activePlan?.ID);

        // Removal happens only when the renderer reports the last reference gone; while other
        // callers still hold the same URL and size, the configuration stays listed.
        if (_webRenderer?.Deactivate(url, size) ?? false)
        {
            var remaining = 0;
            lock (_activeSizes)
            {
                if (_activeSizes.TryGetValue(activeConfig, out var sizes))
                {
                    sizes.Remove(size);
                    remaining = sizes.Count;
                    if (remaining == 0) _activeSizes.Remove(activeConfig);
                }
            }

            // Record equality means this removes the stored configuration with the same theme and
            // countdown type, not this new instance.
            if (remaining == 0) _activePcoConfigurations.Remove(activeConfig);
        }
    }

    private void CookieManagerServiceOnCookiesChanged(object? sender, CookiesChangedEventArgs e)
    {
        // Cookies are read once and shared by every configuration in this pass.
        var cookies = GetCookies();

        foreach (var activePcoConfiguration in _activePcoConfigurations)
        {
            var url = activePcoConfiguration.GenerateUrl(_activePlan?.ID);
            // The renderer renavigates matching browsers to the same URL so the page reloads with
            // the new cookies and the zoom script.
            _webRenderer.UpdateCookies(url, cookies, ZoomScript);
        }
    }

    /// <summary>
    /// Cookies from the service are copied into the renderer's own cookie type, keeping name,
    /// value, domain and expiration.
    /// </summary>
    private IList<Cookie> GetCookies() => _cookieManagerService
                                                 .GetCookies(CookieSession.PCO)
                                                 .Select(cookie => new Cookie(cookie.Name, cookie.Value, cookie.Domain, cookie.Expiration))
                                                 .ToList();

    /// <summary>
    /// Theme and countdown type form the identity of a configuration; the plan is supplied per call
    /// so one record serves any plan.
    /// </summary>
    private sealed record ActivePcoConfiguration(PCOLiveTheme Theme, PCOLiveCountdownType CountdownType)
    {
        /// Returns the PCO Live URL for the given plan, or a blank page named after this configuration when no plan is set
        public string GenerateUrl(string? planId)
            => planId.NullableIsNullOrEmpty() ? $"about:blank#{Theme}-{CountdownType}"
                   : PCOLiveLinkGenerator.Generate(planId, PCOLiveLayout.Normal, CountdownType, Theme);
    }
}
