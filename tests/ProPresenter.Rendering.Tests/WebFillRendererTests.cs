/*
 * Tests how WebFillRenderer shares browsers between activations. Browsers are keyed by URL and
 * window size and are reference-counted. Each ActivateAsync for a known key adds a reference.
 * Deactivate removes one and returns true once the browser is released or was never held.
 * UpdateUrl moves references from one URL to another. CountingBrowserFactory records every window
 * size it is asked for, so the number of requests shows when a browser was reused. RecordingLogger
 * keeps formatted error messages for the assertions.
 */
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using ProPresenter.Rendering.Web;

namespace ProPresenter.Rendering.Tests;

public class WebFillRendererTests
{
    private static readonly Vector2<double> Small = new(640, 360);
    private static readonly Vector2<double> Large = new(1920, 1080);

    /// <summary>Counts browser requests; no off-screen browser exists here, so each request yields none.</summary>
    internal sealed class CountingBrowserFactory : IWebFillBrowserFactory
    {
        public List<Vector2<double>> Requests { get; } = [];
        /// <summary>
        /// When this is set, every request fails with this exception instead of returning a null
        /// browser.
        /// </summary>
        public Exception? Failure { get; set; }

        public Task<IWebFillBrowser> CreateBrowserAsync(Vector2<double> windowSize)
        {
            Requests.Add(windowSize);
            // Even a null browser counts as created, so the key stays held and later activations
            // of it make no new request.
            return Failure != null ? Task.FromException<IWebFillBrowser>(Failure) : Task.FromResult<IWebFillBrowser>(null!);
        }
    }

    internal sealed class RecordingLogger : ILogger
    {
        public List<string> Errors { get; } = [];
        public void Debug(string message, params object[] args) { }
        public void Info(string message, params object[] args) { }
        public void Warning(string message, params object[] args) { }
        /// <summary>
        /// The overloads with a message record the formatted message. The overload with only an
        /// exception records the exception's message.
        /// </summary>
        public void Error(string message, params object[] args) => Errors.Add(string.Format(message, args));
        public void Error(Exception exception) => Errors.Add(exception.Message);
        public void Error(Exception exception, string message, params object[] args) => Errors.Add(string.Format(message, args));
    }

    private readonly CountingBrowserFactory _factory = new();
    private readonly RecordingLogger _logger = new();

    private WebFillRenderer CreateRenderer() => new(_factory, _logger);

    [Fact]
    public async Task ActivationsOfOneUrlAndSizeShareABrowserUntilTheLastDeactivate()
    {
        var renderer = CreateRenderer();

        await renderer.ActivateAsync("https://a.example/", Large);
        await renderer.ActivateAsync("https://a.example/", Large);
        // A different size is a different key, so it makes a second request.
        await renderer.ActivateAsync("https://a.example/", Small);

        Assert.Equal([Large, Small], _factory.Requests);
        Assert.False(renderer.Deactivate("https://a.example/", Large));
        // Two activations at Large need two deactivations, and only the second one releases the
        // browser.
        Assert.True(renderer.Deactivate("https://a.example/", Large));

        // Released: the next activation starts a new browser.
        await renderer.ActivateAsync("https://a.example/", Large);
        Assert.Equal(3, _factory.Requests.Count);
    }

    [Fact]
    public void DeactivatingAnUnknownBrowserReportsItReleased()
    {
        Assert.True(CreateRenderer().Deactivate("https://never.example/", Large));
        Assert.Empty(_factory.Requests);
    }

    [Fact]
    public async Task UpdateUrlMovesTheReferencesToTheNewUrl()
    {
        var renderer = CreateRenderer();
        await renderer.ActivateAsync("https://old.example/", Large);
        await renderer.ActivateAsync("https://old.example/", Large);

        // Both references move to the new URL. One more activation there brings it to three
        // references, so only the third Deactivate releases it.
        renderer.UpdateUrl("https://old.example/", "https://new.example/");

        await renderer.ActivateAsync("https://new.example/", Large);
        Assert.Single(_factory.Requests);
        Assert.False(renderer.Deactivate("https://new.example/", Large));
        Assert.False(renderer.Deactivate("https://new.example/", Large));
        Assert.True(renderer.Deactivate("https://new.example/", Large));
    }

    [Fact]
    public async Task UpdateUrlOntoAnExistingBrowserAddsUpTheCounts()
    {
        var renderer = CreateRenderer();
        await renderer.ActivateAsync("https://old.example/", Large);
        await renderer.ActivateAsync("https://new.example/", Large);

        // The old URL's one reference joins the new URL's one, which makes two references on the
        // new URL's browser.
        renderer.UpdateUrl("https://old.example/", "https://new.example/");

        Assert.False(renderer.Deactivate("https://new.example/", Large));
        Assert.True(renderer.Deactivate("https://new.example/", Large));
    }

    [Fact]
    public async Task AFailingBrowserIsLoggedAndGivesNoBrowser()
    {
        _factory.Failure = new InvalidOperationException("no browser engine");
        var renderer = CreateRenderer();

        // The factory's exception does not escape. ActivateAsync yields null and logs one error
        // that names the URL and the failure message.
        var browser = await renderer.ActivateAsync("https://a.example/", Large);

        Assert.Null(browser);
        var error = Assert.Single(_logger.Errors);
        Assert.Contains("https://a.example/", error);
        Assert.Contains("no browser engine", error);
    }
}
