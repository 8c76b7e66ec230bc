/*
 * Browses the local network for the "_pro6masterctl._tcp" service type and keeps a locked list of
 * client connections, one per discovered IPv4 endpoint. A found service is resolved first, and its
 * resolve callback adds the connection. A removal drops the entry matching the service's first
 * IPv4 address and disconnects it if connected. Senders push text to one connected entry or to
 * every one and mark each Sended, which AnyPendingPreRollFinished later reports. Browsing starts
 * in the constructor; DisconnectConnection closes and clears the list, detaches the browser
 * events, then stops the browser off the calling thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;

using ProPresenter.BO.LicenseControl;
using ProPresenter.BO.Common;

namespace ProPresenter.BO.Plugin.MasterControl
{
    class RVMasterSlaveWatcher
    {
        /// <summary>
        /// Created in Start and set to null by StopBrowserService, so once DisconnectConnection has
        /// run the watcher does not browse again.
        /// </summary>
        private NetServiceBrowser _netServiceBrowser;

        
        /// <summary>
        /// Set to true when browsing starts; nothing in this class sets it back to false.
        /// </summary>
        public bool IsRunning
        {
            get;
            set;
        }

        private RVObservableCollection<RVMasterClientConnection> _connectionList = new RVObservableCollection<RVMasterClientConnection>();
        public RVObservableCollection<RVMasterClientConnection> ConnectionList { get { return _connectionList; } }

        /// <summary>
        /// Guards _connectionList, which browser callbacks change while other callers send or
        /// query. GetValidName and CheckSlaveExistence take no lock of their own because they run
        /// inside AddSlaveNode's lock.
        /// </summary>
        private object _connectionListLock = new object();

        public RVMasterSlaveWatcher()
        {
            Start();
        }

        private void Start()
        {
            _netServiceBrowser = new NetServiceBrowser();
            
            _netServiceBrowser.DidFindService += NetServiceBrowser_DidFindService;
            _netServiceBrowser.DidRemoveService += NetServiceBrowser_DidRemoveService;


            _netServiceBrowser.SearchForService("_pro6masterctl._tcp", "");

            IsRunning = true;
        }

        void NetServiceBrowser_DidRemoveService(NetServiceBrowser browser, NetService service, bool moreComing)
        {
            // Detaching first keeps a resolve that completes after the removal from adding the
            // node back.
            service.DidResolveService -= Service_DidResolveService;

            // The first IPv4 endpoint is used, the same choice Service_DidResolveService makes
            // when adding, so the removal targets the endpoint that was added.
            if (service.Addresses != null)
            {
                foreach (IPEndPoint endPoint in service.Addresses)
                {
                    if (endPoint.AddressFamily == AddressFamily.InterNetwork)
                    {
                        RemoveSlaveNode(service.Name, endPoint);
                        break;
                    }
                }
            }
        }

        void NetServiceBrowser_DidFindService(NetServiceBrowser browser, NetService service, bool moreComing)
        {
            // Removing before adding keeps a service reported twice from running the resolve
            // handler twice per resolve.
            service.DidResolveService -= Service_DidResolveService;
            service.DidResolveService += Service_DidResolveService;
            // Addresses are only looked at once resolving completes, so the node is added from the
            // resolve callback rather than here.
            service.ResolveWithTimeout(1000);
           
        }

        void Service_DidResolveService(NetService service)
        {
            // IPv6 endpoints are skipped; a service that resolves only to IPv6 addresses adds no
            // node.
            foreach (IPEndPoint endPoint in service.Addresses)
            {
                if (endPoint.AddressFamily == AddressFamily.InterNetwork)
                {
                    AddSlaveNode(service.Name, endPoint);
                    break;
                }
            }
        }

        public void DisconnectConnection()
        {
            lock (_connectionListLock)
            {
                foreach (RVMasterClientConnection item in _connectionList)
                {
                    item.DisconnectConnection();           
                }
                _connectionList.Clear();
                
            }

            _netServiceBrowser.DidFindService -= NetServiceBrowser_DidFindService;
            _netServiceBrowser.DidRemoveService -= NetServiceBrowser_DidRemoveService;

            // Stopping the browser runs through the delegate's BeginInvoke on a thread-pool
            // thread, so the caller does not wait for it. The events were detached above, so these
            // handlers no longer run while the browser stops.
            Action aysncAction = new Action(
                    () =>
                    {
                        StopBrowserService();
                    });
            aysncAction.BeginInvoke(null, null);
        }

        void StopBrowserService()
        {
            _netServiceBrowser.Stop();
            _netServiceBrowser = null;
        }

        internal void AddSlaveNode(string name, IPEndPoint endPoint)
        {
            
            lock (_connectionListLock)
            {
                // Endpoints identify nodes: a second service resolving to an endpoint already in
                // the list is ignored, whatever its name.
                if (!CheckSlaveExistence(endPoint))
                {
                    RVMasterClientConnection clientConnection = new RVMasterClientConnection(GetValidName(name), endPoint);
                    _connectionList.Add(clientConnection);
                }
            }
        }

        internal void RemoveSlaveNode(string name, IPEndPoint endPoint)
        {
            lock (_connectionListLock)
            {
                // The endpoint alone identifies the node, so one added under a suffixed name such
                // as "Stage(2)" is found by a removal for "Stage".
                RVMasterClientConnection slave = _connectionList.Where(slave1 => slave1.EndPoint.Equals(endPoint)).FirstOrDefault();
                if (slave != null)
                {
                    if (slave.IsConnected)
                    {
                        slave.DisconnectConnection();
                    }
                    _connectionList.Remove(slave);
                }
            }
        }

        internal virtual void SendDataToSlave(RVMasterClientConnection connection, string dataString)
        {
            
            lock (_connectionListLock)
            {
                if (connection.IsConnected)
                {
                    connection.SendData(dataString);
                    // PreRollStatus changes only when data was sent; a disconnected connection
                    // keeps its previous status.
                    connection.PreRollStatus = MCFinishedPreRollStatus.Sended;
                }
            }
        }

        internal virtual void SendDataToSlave(string dataString)
        {
            lock (_connectionListLock)
            {
                foreach (RVMasterClientConnection item in _connectionList.Where(item => item.IsConnected))
                {
                    item.SendData(dataString);
                    item.PreRollStatus = MCFinishedPreRollStatus.Sended;
                }
            }
        }

        private string GetValidName(string name)
        {
            string returnName = name;
            // Counts nodes with exactly this name: one existing "Stage" gives count 1, so the new
            // node is named "Stage(2)".
            int count = _connectionList.Where(node => node.Name == name).Count();
            if (count > 0)
            {
                returnName = name + "(" + (count + 1).ToString() + ")";
            }
            return returnName;
        }

        private bool CheckSlaveExistence(IPEndPoint endPoint)
        {
            bool returnBool = false;
            int count = _connectionList.Where(node => node.EndPoint.Equals(endPoint)).Count();
            if (count > 0)
            {
                returnBool = true;
            }
            return returnBool;
        }

         public bool AnyPendingPreRollFinished()
        {
            bool returnBool = false;
            lock (_connectionListLock)
            {
                // True when at least one connected node is still marked Sended; disconnected nodes
                // are ignored whatever their status.
                returnBool = _connectionList.Any(item => item.IsConnected && item.PreRollStatus == MCFinishedPreRollStatus.Sended);
            }

            return returnBool;
        }

    }
}
