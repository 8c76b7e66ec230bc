// Stand-in for the Bonjour (DNS service discovery) service classes: no mDNS responder is reachable from here, so
// services are announced only inside this process, where NetServiceBrowser finds them; nothing goes on the network.
using System;
using System.Collections.Generic;
using System.Net;

namespace ProPresenter.BO.LicenseControl
{
    public delegate void NetServiceResolved(NetService service);

    /// <summary>
    /// A service of a type ("_name._tcp") under a name on a port, announced by Publish and found by browsers of
    /// its type.
    /// </summary>
    public class NetService
    {
        private static readonly List<NetService> _published = new List<NetService>();

        public NetService(string domain, string type, string name, int port)
        {
            Domain = domain;
            Type = type;
            Name = name;
            Port = port;
        }

        public event NetServiceResolved DidResolveService;

        public string Domain { get; private set; }

        public string Type { get; private set; }

        public string Name { get; private set; }

        public int Port { get; private set; }

        /// <summary>The endpoints found by the last resolve; null before it.</summary>
        public IList<IPEndPoint> Addresses { get; private set; }

        public void Publish()
        {
            lock (_published)
            {
                if (_published.Contains(this))
                {
                    return;
                }
                _published.Add(this);
            }
            NetServiceBrowser.Announce(this, true);
        }

        public void Stop()
        {
            lock (_published)
            {
                if (!_published.Remove(this))
                {
                    return;
                }
            }
            NetServiceBrowser.Announce(this, false);
        }

        public void RequestStop()
        {
            Stop();
        }

        /// <summary>A published service resolves to its port on this machine.</summary>
        public void ResolveWithTimeout(int timeout)
        {
            Addresses = new List<IPEndPoint> { new IPEndPoint(IPAddress.Loopback, Port) };
            DidResolveService?.Invoke(this);
        }

        internal static List<NetService> Published(string type)
        {
            lock (_published)
            {
                return _published.FindAll(service => string.Equals(service.Type, type, StringComparison.OrdinalIgnoreCase));
            }
        }
    }
}
