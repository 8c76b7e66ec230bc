using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using Pro.Common.Mathematics;

namespace ProPresenter.Rendering.Web
{
    /// <summary>
    /// Off-screen browser that supplies live web page content as a slide fill. Callers own the
    /// instance and must dispose it.
    /// </summary>
    public interface IWebFillBrowser : IDisposable
    {
        bool IsDisposed { get; }

        /// <summary>
        /// Size is given as a Vector2 of doubles, the same type the factory takes at creation.
        /// </summary>
        void SetSize(Vector2<double> size);

        /// <summary>
        /// Set a URL and navigate to it
        /// </summary>
        /// <param name="url">URL</param>
        /// <param name="cookies">Cookies to be set for the URL</param>
        /// <param name="script">Script to be called after page is loaded. Can be `null` if you don't need it.</param>
        Task GotoUrlAsync(string url, IEnumerable<Cookie> cookies = null, string script = null);

        /// <summary>
        /// Returns the browser screenshot, doesn't render the page
        /// nor execute the JS
        /// </summary>
        BitmapSource GetCurrentBitmap();

        /// <summary>
        /// Returns the browser's current address as a string.
        /// </summary>
        string GetUrl();
    }
}
