// Stand-in for the Bonjour service browser: finds the services published in this process (see NetService).
using System;
using System.Collections.Generic;
using System.Threading;

namespace ProPresenter.BO.LicenseControl
{
    public delegate void NetServiceFound(NetServiceBrowser browser, NetService service, bool moreComing);

    public delegate void NetServiceRemoved(NetServiceBrowser browser, NetService service, bool moreComing);

    /// <summary>
    /// Searches for services of one type: DidFindService for each one there or published later,
    /// DidRemoveService when one stops.
    /// </summary>
    public class NetServiceBrowser
    {
        private static readonly List<NetServiceBrowser> _browsers = new List<NetServiceBrowser>();

        private string _type;

        public event NetServiceFound DidFindService;

        public event NetServiceRemoved DidRemoveService;

        public void SearchForService(string type, string domain)
        {
            _type = type;
            lock (_browsers)
            {
                if (!_browsers.Contains(this))
                {
                    _browsers.Add(this);
                }
            }
            // Services already there are reported later on another thread, as the discovery
            // service reports them, so a handler attached right after this call still hears of them.
            List<NetService> found = NetService.Published(type);
            ThreadPool.QueueUserWorkItem(_ =>
            {
                for (int i = 0; i < found.Count; i++)
                {
                    DidFindService?.Invoke(this, found[i], i < found.Count - 1);
                }
            });
        }

        public void Stop()
        {
            lock (_browsers)
            {
                _browsers.Remove(this);
            }
        }

        internal static void Announce(NetService service, bool published)
        {
            List<NetServiceBrowser> browsers;
            lock (_browsers)
            {
                browsers = _browsers.FindAll(browser => string.Equals(browser._type, service.Type, StringComparison.OrdinalIgnoreCase));
            }
            foreach (NetServiceBrowser browser in browsers)
            {
                if (published)
                {
                    browser.DidFindService?.Invoke(browser, service, false);
                }
                else
                {
                    browser.DidRemoveService?.Invoke(browser, service, false);
                }
            }
        }
    }
}
