/*
 * Wraps one loaned offscreen Chromium browser so callers can set cookies, load a page, resize it
 * and take its latest rendered frame as a frozen WPF bitmap. Disposing the handle only runs the
 * release action it was given, which hands the browser back to its owner instead of disposing it
 * here. A ready flag is cleared by Load and set by the browser's FrameLoadEnd event, and GetBitmap
 * returns null while it is clear.
 */
using CefSharp;
using CefSharp.OffScreen;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ProPresenter.Controller.Outputs
{
    internal class BrowserHandle : DisposableBase
    {
        /// <summary>
        /// At 96 DPI, one pixel is one device-independent unit in WPF, so a 1920x1080 buffer yields
        /// a 1920x1080 image.
        /// </summary>
        private const double DPI = 96;

        private static readonly PixelFormat CEFPixelFormat = PixelFormats.Pbgra32;
        /// <summary>
        /// Pbgra32 has 32 bits per pixel, so this is 4, and a 1920-pixel-wide frame has a row
        /// stride of 7680 bytes.
        /// </summary>
        private static readonly int BytesPerPixel = CEFPixelFormat.BitsPerPixel / 8;

        private Action _release;
        private ChromiumWebBrowser _browser;
        private bool _isReady;

        public bool IsReady
        {
            get
            {
                EnsureValid();

                return _isReady;
            }
        }

        internal BrowserHandle(Action release, ChromiumWebBrowser browser)
        {
            _release = release;
            _browser = browser;

            // The first FrameLoadEnd after a Load marks the handle ready, which lets GetBitmap
            // start returning frames.
            _browser.FrameLoadEnd += (s, e) => _isReady = true;
        }

        protected override void OnDispose(bool disposeObjects)
        {
            _release.Invoke();
        }

        public void SetCookie(string url, string domain, string name, string value, bool secure = true, bool httpOnly = true)
        {
            // Uses the browser's own request context cookie manager when there is one, else the
            // global one; with neither, the cookie is skipped without error.
            ICookieManager manager = _browser.RequestContext?.GetCookieManager(null) ?? Cef.GetGlobalCookieManager(null);

            if (manager == null)
                return;

            // Path "/" makes the cookie apply to every path on the domain.
            var result = manager.SetCookie(url, new Cookie { Domain = domain, Name = name, Value = value, Path ="/", Secure = secure, HttpOnly = httpOnly }, null);
        }

        public void Load(string url)
        {
            EnsureValid();

            // Cleared before loading so GetBitmap gives null until the new page finishes, instead
            // of returning a frame of the previous page.
            _isReady = false;

            if (_browser.IsBrowserInitialized)
            {
                _browser.Load(url);
            }
            else
            {
                // Before the browser is initialized, the load is deferred to the
                // BrowserInitialized event with this url captured.
                _browser.BrowserInitialized += (s, e) => _browser.Load(url);
            }
        }

        public void Resize(Vector2<int> size)
        {
            EnsureValid();

            _browser.Size = (System.Drawing.Size)size;
        }

        public BitmapSource GetBitmap()
        {
            if (!IsReady)
            {
                return null;
            }

            var renderHander = _browser.RenderHandler as DefaultRenderHandler;

            // Holding the render handler's lock keeps the buffer from being replaced while it is
            // copied into the bitmap.
            lock (renderHander.BitmapLock)
            {
                var bitmapBuffer = renderHander.BitmapBuffer;

                if (bitmapBuffer == null)
                {
                    return null;
                }

                var buffer = bitmapBuffer.Buffer;

                if (buffer == null)
                {
                    return null;
                }

                // The stride is width times 4 bytes, so a 1920x1080 buffer becomes a 1920x1080
                // image at 96 DPI.
                BitmapSource bitmapSource = BitmapSource.Create(bitmapBuffer.Width, bitmapBuffer.Height, DPI, DPI, CEFPixelFormat, null, bitmapBuffer.Buffer, bitmapBuffer.Width * BytesPerPixel);

                // Freezing makes the bitmap read-only so it can be used from threads other than
                // the one that made it.
                bitmapSource.Freeze();

                return bitmapSource;
            }
        }
    }
}
