/*
 * Lends offscreen browsers, reusing an idle one before creating a new one, and keeps at most two
 * idle browsers for reuse. Each handle it returns carries a release callback that calls
 * ReturnBrowser, which moves the browser from the loaned list back to the idle list or disposes it
 * when two are already idle.
 */
using CefSharp.OffScreen;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.Controller.Outputs
{
    /// <summary>
    /// Manages a pool of browsers, automatically creating new ones when needed
    /// </summary>
    internal class BrowserPool
    {
        private const int MaxAvailableBrowsers = 2;

        private List<ChromiumWebBrowser> _availableBrowsers = new List<ChromiumWebBrowser>();
        private List<ChromiumWebBrowser> _loanedBrowsers = new List<ChromiumWebBrowser>();

        public BrowserHandle GetBrowser()
        {
            ChromiumWebBrowser browser = null;

            lock (_availableBrowsers)
            {
                if (_availableBrowsers.Any())
                {
                    // Takes the most recently returned browser, so idle browsers are reused last
                    // in, first out.
                    browser = _availableBrowsers.Last();
                    _availableBrowsers.RemoveAt(_availableBrowsers.Count - 1);
                }
            }

            if (browser == null)
                browser = new ChromiumWebBrowser("", null, null, true);

            lock (_loanedBrowsers)
            {
                _loanedBrowsers.Add(browser);
            }

            return new BrowserHandle(() => ReturnBrowser(browser), browser);
        }

        private void ReturnBrowser(ChromiumWebBrowser browser)
        {
            lock (_loanedBrowsers)
            {
                _loanedBrowsers.Remove(browser);
            }

            lock (_availableBrowsers)
            {
                // Example: with two browsers already idle, a third returned browser is disposed
                // instead of kept.
                if (_availableBrowsers.Count < MaxAvailableBrowsers)
                    _availableBrowsers.Add(browser);
                else
                    browser.Dispose();
            }
        }
    }
}
