/*
 * Keys browsers by URL so each absolute http or https address gets one shared browser that loads
 * it when first opened. Addresses that fail the check are ignored by Activate and give null from
 * GetBitmap. GetBitmap polls until the page has rendered a frame or the browser has been closed.
 */
using Pro.Common.Mathematics;
using System;
using System.Threading;
using System.Windows.Media.Imaging;

namespace ProPresenter.Controller.Outputs
{
    internal class WebFillBrowserManager : BrowserManagerBase<string>
    {
        public WebFillBrowserManager(BrowserPool browserPool) : base(browserPool) { }

        public void Activate(string url, Vector2<int> size)
        {
            if (!IsValidAddress(url))
                return;

            OpenContainer(url, size);
        }

        protected override void OnOpenContainer(string url, BrowserContainer container)
        {
            // Checked again because this hook runs for any key passed to OpenContainer.
            if (!IsValidAddress(url))
                return;

            base.OnOpenContainer(url, container);

            container.Handle.Load(url);
        }

        public void Deactivate(string url)
        {
            // Not validated; an address that was never opened does nothing in CloseContainer.
            CloseContainer(url);
        }

        public BitmapSource GetBitmap(string url)
        {
            if (!IsValidAddress(url))
                return null;

            // Blocks until a frame is available. A valid address that was never activated, or that
            // has been deactivated, has no frame coming and gives null.
            while (true)
            {
                BitmapSource bitmap = GetContainerBitmap(url);

                if (bitmap != null)
                    return bitmap;

                lock (BrowserContainers)
                {
                    if (!BrowserContainers.ContainsKey(url))
                        return null;
                }

                // Polls every 5 ms, holding the calling thread until the page has loaded and
                // rendered.
                Thread.Sleep(5);
            }
        }

        private bool IsValidAddress(string url)
        {
            try
            {
                return !string.IsNullOrEmpty(url) && Uri.TryCreate(url, UriKind.Absolute, out Uri uriResult) && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
            }
            catch
            {
                return false;
            }
        }
    }
}
