/*
 * Shares browsers between callers by reference count, keyed by URL and window size. ActivateAsync
 * creates a browser for a new key or reuses the pending one, Deactivate lowers the count and
 * disposes the browser at zero, and UpdateUrl and UpdateCookies move or reload browsers already
 * stored. Each entry is an immutable record swapped through AddOrUpdate, so a count change keeps
 * the same browser task.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using Pro.Common.Logging;
using Pro.Common.Nullability;
using System.Collections.Generic;
using Pro.Common.Mathematics;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.SourceGenerator.Attributes;
using System.Collections.Concurrent;

namespace ProPresenter.Rendering.Web
{
    [AutoGenerateConstructor]
    [Disposable]
    public sealed partial class WebFillRenderer : IWebFillRenderer
    {
        private readonly IWebFillBrowserFactory _browserFactory;
        private readonly ILogger _logger;

        private readonly ConcurrentDictionary<BrowserKey, AsyncBrowserReference> _browsers = new();

        public async Task<IWebFillBrowser?> ActivateAsync(string url, Vector2<double> windowSize, IList<Cookie>? cookies = null, string? script = null)
        {
            var key = new BrowserKey(url, windowSize);
            
            // Example: a new key gets count 1 and starts a browser; a second activation makes it 2
            // and awaits the same task; a key left at 0 by Deactivate gets a fresh browser.
            return await _browsers.AddOrUpdate(key, _ => new AsyncBrowserReference(1, CreateAndNavigateBrowserAsync(key.Url, key.WindowSize, cookies, script)), (key, oldValue) =>
                   oldValue.ReferenceCount > 0 ? oldValue with { ReferenceCount = oldValue.ReferenceCount + 1 }
                       : new AsyncBrowserReference(1, CreateAndNavigateBrowserAsync(key.Url, key.WindowSize, cookies, script))).BrowserPromise;
        }

        private async Task<IWebFillBrowser?> CreateAndNavigateBrowserAsync(string url, Vector2<double> windowSize, IList<Cookie>? cookies = null, string? script = null)
        {
            // Failures are logged and turned into null, so the stored task completes with null
            // rather than faulting.
            try
            {
                var browser = await _browserFactory.CreateBrowserAsync(windowSize);
                if (browser == null) return null;

                await browser.GotoUrlAsync(url, cookies, script);

                return browser;
            }
            catch (Exception ex)
            {
                _logger.Error("[{0}] - Failed to load page - \"{1}\" with error:\n{2}", nameof(WebFillRenderer), url, ex);
                return null;
            }
        }
        
        public BitmapSource? GetCurrentBitmap(string url, Vector2<double> windowSize)
        {
            var key = new BrowserKey(url, windowSize);
            try
            {
                if (_browsers.TryGetValue(key, out var asyncBrowserReference) && asyncBrowserReference != null)
                {
                    // Result blocks the calling thread until creation and first navigation finish;
                    // an unknown key or a null browser yields null.
                    return asyncBrowserReference.BrowserPromise.Result?.GetCurrentBitmap();
                }
            }
            catch (Exception ex)
            {
                _logger.Error("[{0}] - Failed to get bitmap for page - \"{1}\" with error:\n{2}", nameof(WebFillRenderer), url, ex);
            }

            return default;
        }

        public bool Deactivate(string url, Vector2<double> windowSize)
        {
            var key = new BrowserKey(url, windowSize);
            // An unknown key is stored with count 0 and a completed null task, so it also reaches
            // the disposal branch and returns true.
            var addOrUpdateResult = _browsers.AddOrUpdate(key, _ => new AsyncBrowserReference(0, Task.FromResult<IWebFillBrowser?>(null)), (_, oldValue)
                                                              => oldValue with { ReferenceCount = oldValue.ReferenceCount - 1 });

            // Example: count 2 drops to 1 and returns false; count 1 drops to 0, disposal starts
            // unawaited, and the entry stays stored at 0.
            if (addOrUpdateResult.ReferenceCount <= 0)
            {
                // Dispose the browser instance
                DisposeBrowserReferencePromiseAsync(addOrUpdateResult, key).ExecuteAsync();

                return true;
            }

            return false;
        }

        public void UpdateUrl(string oldUrl, string newUrl, string? script = null)
        {
            // Every window size stored under the old URL is moved, and each keeps its count.
            foreach (var key in _browsers.Select(pair => pair.Key)
                                         .Where(key => key.Url == oldUrl))
            {
                _browsers.TryRemove(key, out var reference);
                reference.ThrowWhenNull();
                var newKey = key with { Url = newUrl };

                _browsers.AddOrUpdate(newKey, _ =>
                                              {
                                                  // Nothing stored at the new URL: the same browser
                                                  // navigates there without cookies, unawaited.
                                                  NavigateAsync(reference.BrowserPromise, newUrl, script: script).ExecuteAsync();
                                                  return reference;
                                              },
                                              (key, oldValue) =>
                                              {
                                                  // An entry at count 0 is replaced by the moved
                                                  // reference.
                                                  if (oldValue.ReferenceCount <= 0)
                                                  {
                                                      NavigateAsync(reference.BrowserPromise, newUrl, script: script).ExecuteAsync();
                                                      return reference;
                                                  }

                                                  // The new URL already has a live browser, so the
                                                  // moved one is disposed and the counts merge; 1 and
                                                  // 2 give 3.
                                                  DisposeBrowserReferencePromiseAsync(reference, key).ExecuteAsync();

                                                  return oldValue with { ReferenceCount = oldValue.ReferenceCount + reference.ReferenceCount };
                                              });
            }
        }

        public void UpdateCookies(string url, IList<Cookie> cookies, string? script = null)
        {
            // Reloads every browser at this URL, whatever its size, with the given cookies;
            // nothing is awaited.
            UpdateCookiesAsync(url, cookies, script).ExecuteAsync();
        }

        private async Task NavigateAsync(Task<IWebFillBrowser?> browserPromise, string url, IEnumerable<Cookie>? cookies = null, string? script = null)
        {
            // Waits for creation; a browser that failed to load is null and is skipped.
            var browser = await browserPromise;
            if (browser != null)
            {
                await browser.GotoUrlAsync(url, cookies, script);
            }
        }

        public async Task UpdateCookiesAsync(string url, IList<Cookie> cookies, string? script)
        {
            await Task.WhenAll(_browsers.Where(pair => pair.Key.Url == url)
                                        .Select(pair => NavigateAsync(pair.Value.BrowserPromise, url: pair.Key.Url, cookies: cookies, script: script)));
        }

        private async Task DisposeBrowserReferencePromiseAsync(AsyncBrowserReference asyncBrowserReference, BrowserKey key)
        {
            try
            {
                // Errors are logged rather than thrown, since every caller here starts this task
                // without awaiting it.
                await asyncBrowserReference.DisposeAsync();
            }
            catch (Exception ex)
            {
                _logger.Error("[{0}] - Failed to close browser with url - \"{1}\" with error:\n{2}", nameof(WebFillRenderer), key.Url, ex);
            }
        }

        partial void OnDispose()
        {
            // Disposes every stored browser, whatever its count.
            _browsers.ForEach(kvp => DisposeBrowserReferencePromiseAsync(kvp.Value, kvp.Key).ExecuteAsync());
        }

        /// <summary>
        /// Value equality on URL and size means one URL at two sizes gets two separate browsers.
        /// </summary>
        private sealed record BrowserKey(string Url, Vector2<double> WindowSize);

        private sealed record AsyncBrowserReference(int ReferenceCount, Task<IWebFillBrowser?> BrowserPromise)
        {
            public async Task DisposeAsync()
            {
                (await BrowserPromise)?.Dispose();
            }
        }
    }
}
