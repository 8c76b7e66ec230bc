/*
 * Runs a web page in a WebView2 hosted by a borderless window and keeps a frozen PNG capture of
 * it. GotoUrlAsync has to run first: it creates the browser core, adds the cookies, navigates,
 * waits for navigation to complete, runs the optional script, takes a first capture and only then
 * starts the timer that captures again on each tick. All window and browser work is marshalled to
 * the window's dispatcher. Dispose stops the timer and closes the window on that same thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;
using Pro.Common.Mathematics;
using ProPresenter.Rendering.Web;

namespace ProPresenter.UI.Web
{
    /// <summary>
    /// A web page loaded in a WebView2 inside a window placed off the screens. The page is
    /// captured a few times a second; the last capture, frozen, can be read from any thread.
    /// </summary>
    public class WebFillBrowser : IWebFillBrowser
    {
        /// <summary>
        /// At 100 ms between ticks, the page is captured at most about ten times a second.
        /// </summary>
        private static readonly TimeSpan CaptureInterval = TimeSpan.FromMilliseconds(100);

        private readonly Window _window;
        private readonly WebView2 _webView;
        private readonly DispatcherTimer _captureTimer;
        /// <summary>
        /// Written on the window's dispatcher thread and read by GetCurrentBitmap from any thread;
        /// volatile makes readers see the latest reference.
        /// </summary>
        private volatile BitmapSource? _currentBitmap;
        /// <summary>
        /// Set while a capture is in flight, so a tick that fires during an awaited capture skips
        /// instead of starting a second one.
        /// </summary>
        private bool _capturing;

        public bool IsDisposed { get; private set; }

        public WebFillBrowser(Vector2<double> size)
        {
            _webView = new WebView2();
            // The window is shown but placed far outside any screen and never activated, so the
            // page renders without appearing or taking focus.
            _window = new Window
            {
                WindowStyle = WindowStyle.None,
                ShowInTaskbar = false,
                ShowActivated = false,
                Left = -100000,
                Top = -100000,
                Content = _webView
            };
            SetSize(size);
            _window.Show();

            // The timer is bound to the window's dispatcher, so ticks run on its thread; it stays
            // stopped until GotoUrlAsync starts it.
            _captureTimer = new DispatcherTimer(DispatcherPriority.Background, _window.Dispatcher) { Interval = CaptureInterval };
            _captureTimer.Tick += async (_, _) => await CaptureAsync();
        }

        public void SetSize(Vector2<double> size)
        {
            // Invoke blocks a caller on another thread until the window has been resized.
            _window.Dispatcher.Invoke(() =>
            {
                _window.Width = size.X;
                _window.Height = size.Y;
            });
        }

        /// <summary>
        /// InvokeAsync of an async lambda yields a task of a task; Unwrap makes the returned task
        /// finish only when the whole sequence below has finished.
        /// </summary>
        public Task GotoUrlAsync(string url, IEnumerable<Cookie>? cookies = null, string? script = null) =>
            _window.Dispatcher.InvokeAsync(async () =>
            {
                await _webView.EnsureCoreWebView2Async();
                var core = _webView.CoreWebView2;

                if (cookies != null)
                {
                    foreach (var cookie in cookies)
                    {
                        // The path "/" makes each cookie apply to every page of its domain.
                        var coreCookie = core.CookieManager.CreateCookie(cookie.Name, cookie.Value, cookie.Domain, "/");
                        coreCookie.Expires = cookie.Expiration;
                        core.CookieManager.AddOrUpdateCookie(coreCookie);
                    }
                }

                var loaded = new TaskCompletionSource<bool>();
                // The handler removes itself after the first completion, so later navigations
                // inside the page do not reach it. It is attached before Navigate so the
                // completion cannot be missed.
                void OnNavigationCompleted(object? sender, CoreWebView2NavigationCompletedEventArgs e)
                {
                    core.NavigationCompleted -= OnNavigationCompleted;
                    loaded.TrySetResult(e.IsSuccess);
                }
                core.NavigationCompleted += OnNavigationCompleted;
                core.Navigate(url);
                await loaded.Task;

                if (!string.IsNullOrEmpty(script))
                    await core.ExecuteScriptAsync(script);

                // Capturing right away gives a bitmap before the first tick.
                await CaptureAsync();
                _captureTimer.Start();
            }).Task.Unwrap();

        public BitmapSource? GetCurrentBitmap() => _currentBitmap;

        public string GetUrl() => _window.Dispatcher.Invoke(() => _webView.Source?.ToString() ?? string.Empty);

        private async Task CaptureAsync()
        {
            // The core is null until GotoUrlAsync has created it.
            if (IsDisposed || _capturing || _webView.CoreWebView2 == null)
                return;

            _capturing = true;
            try
            {
                using var stream = new MemoryStream();
                await _webView.CoreWebView2.CapturePreviewAsync(CoreWebView2CapturePreviewImageFormat.Png, stream);
                stream.Position = 0;
                var bitmap = new BitmapImage();
                bitmap.BeginInit();
                // OnLoad decodes the pixels during EndInit, so the stream can be disposed when the
                // method returns; Freeze lets other threads read the bitmap.
                bitmap.CacheOption = BitmapCacheOption.OnLoad;
                bitmap.StreamSource = stream;
                bitmap.EndInit();
                bitmap.Freeze();
                _currentBitmap = bitmap;
            }
            finally
            {
                _capturing = false;
            }
        }

        public void Dispose()
        {
            if (IsDisposed)
                return;

            // This is set before the dispatcher call, so a capture that starts afterwards returns
            // at once, and a repeated Dispose does nothing.
            IsDisposed = true;
            _window.Dispatcher.Invoke(() =>
            {
                _captureTimer.Stop();
                _webView.Dispose();
                _window.Close();
            });
        }
    }
}
