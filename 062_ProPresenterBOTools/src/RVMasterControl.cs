/*
 * Discovers slave nodes on the network and feeds them into the inherited slave list. Construction
 * starts browsing for the _rvpro_node._tcp service. Each found service is resolved and its first
 * IPv4 address is added, and when the service goes away that address is removed.
 * DisconnectConnection drops all nodes, unhooks the browser events and stops the browser on
 * another thread.
 */
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using ProPresenter.BO.Common;
using ProPresenter.BO.LicenseControl;
using ProPresenter.Common;

namespace ProPresenter.BO.Tools
{
    class RVMasterControl : RVAsyncMasterListener
    {
        private NetServiceBrowser _netServiceBrowser;

#region Constructor

        public RVMasterControl()
        {
            Start();
        }

#endregion

#region Private Methods

        private void Start()
        {
            _netServiceBrowser = new NetServiceBrowser();

            _netServiceBrowser.DidFindService += NetServiceBrowser_DidFindService;
            _netServiceBrowser.DidRemoveService += NetServiceBrowser_DidRemoveService;

            _netServiceBrowser.SearchForService("_rvpro_node._tcp", string.Empty);

            IsRunning = true;
        }

        private void NetServiceBrowser_DidRemoveService(NetServiceBrowser browser, NetService service, bool moreComing)
        {
            // Unhooking the resolve handler keeps a late resolve from adding the service again
            // after it has been removed.
            service.DidResolveService -= Service_DidResolveService;

            // Only the first IPv4 address is used, matching how the node was added; a service
            // without one removes nothing.
            foreach (IPEndPoint address in service.Addresses)
            {
                if (address.AddressFamily == AddressFamily.InterNetwork)
                {
                    RemoveSlaveNode(service.Name, address);
                    break;
                }
            }
        }

        private void NetServiceBrowser_DidFindService(NetServiceBrowser browser, NetService service, bool moreComing)
        {
            // Removing the handler before adding it keeps a service that is found more than once
            // from holding two resolve handlers.
            service.DidResolveService -= Service_DidResolveService;
            service.DidResolveService += Service_DidResolveService;

            service.ResolveWithTimeout(1000);
        }

        private void Service_DidResolveService(NetService service)
        {
            foreach (IPEndPoint address in service.Addresses)
            {
                if (address.AddressFamily == AddressFamily.InterNetwork)
                {
                    AddSlaveNode(service.Name, address);
                    break;
                }
            }
        }
#endregion

#region Overrides

        public override void DisconnectConnection()
        {
            base.DisconnectConnection();

            _netServiceBrowser.DidFindService -= NetServiceBrowser_DidFindService;
            _netServiceBrowser.DidRemoveService -= NetServiceBrowser_DidRemoveService;

            // Stop runs through BeginInvoke on a thread-pool thread, so this method returns
            // without waiting and the browser field becomes null later.
            Action stopBrowserService = () => StopBrowserService();
            stopBrowserService.BeginInvoke(null, null);
        }

        private void StopBrowserService()
        {
            _netServiceBrowser.Stop();
            _netServiceBrowser = null;
        }

        /// <summary>
        /// Both overrides only forward to the base class.
        /// </summary>
        internal override void SendDataToSlave(string dataString)
        {
            base.SendDataToSlave(dataString);
        }

        internal override void SendDataToSlave(RVSlaveNode slaveNode, string dataString)
        {
            base.SendDataToSlave(slaveNode, dataString);
        }
#endregion
    }
}
