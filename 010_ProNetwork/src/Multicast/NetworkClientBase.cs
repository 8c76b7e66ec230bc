/*
 * Keeps one UDP socket per usable network interface, joined to an IPv4 multicast group on a fixed
 * port, and rebuilds that set whenever the system reports address or availability changes. One
 * background loop receives from every socket. It wraps each datagram in a Packet that can answer
 * either to the group or back to the sender, and hands it to the subclass through
 * OnPacketReceieved. The change handlers, the receive loop, sends and disposal all share the
 * client list, so each use of it is under a lock on that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading.Tasks;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Logging;
using Pro.Common.Time;

namespace Pro.Network.Multicast
{
    public abstract class NetworkClientBase : DisposableBase
    {
        /// <summary>
        /// This is the longest wait before the receive loop re-checks for shutdown and for added or
        /// removed interfaces.
        /// </summary>
        private static readonly TimeSlice ReceiveTimeout = TimeSlice.FromSeconds(0.25);

        private int _port;
        private IPAddress _multicastAddress;
        private IPEndPoint _multicastEndpoint;
        private Task _receiveTask;
        
        private List<InterfaceClient> _clients = new List<InterfaceClient>();
        private IPAddress[] _localAddresses = new IPAddress[0];
        /// <summary>
        /// It is volatile because the receive loop reads it outside the lock while OnDispose clears
        /// it.
        /// </summary>
        private volatile bool _isAlive = true;
        /// <summary>
        /// The delegates are kept in fields so the same instances can be unsubscribed in OnDispose.
        /// </summary>
        private NetworkAddressChangedEventHandler _addressChangedHandler;
        private NetworkAvailabilityChangedEventHandler _availabilityChangedHandler;

        public IPAddress[] LocalAddresses => _localAddresses;

        public NetworkClientBase(IPAddress multicastAddress, int port)
        {
            if (multicastAddress.AddressFamily != AddressFamily.InterNetwork)
                throw new ArgumentException(nameof(multicastAddress));
            
            _port = port;
            _multicastAddress = multicastAddress;
            _multicastEndpoint = new IPEndPoint(multicastAddress, port);
            // Sockets are created before subscribing to changes and before the loop starts, so the
            // first loop round already sees them.
            UpdateClients();
            
            _addressChangedHandler = (s, e) => UpdateClients();
            _availabilityChangedHandler = (s, e) => UpdateClients();
            NetworkChange.NetworkAddressChanged += _addressChangedHandler;
            NetworkChange.NetworkAvailabilityChanged += _availabilityChangedHandler;

            // The loop runs until its first await inside this call, then continues in the
            // background until OnDispose clears _isAlive.
            _receiveTask = HandleIncomingData();
        }

        private void UpdateClients()
        {
            lock (_clients)
            {
                // This is checked inside the lock so that a change event arriving during or after
                // disposal creates no new sockets.
                if (!_isAlive)
                    return;

                var adapters = NetworkInterface.GetAllNetworkInterfaces();
                foreach (var adapter in adapters)
                {
                    var properties = adapter.GetIPProperties();
                    bool exists = adapter.SupportsMulticast && adapter.OperationalStatus == OperationalStatus.Up &&
                        adapter.NetworkInterfaceType != NetworkInterfaceType.Loopback;

                    IPv4InterfaceProperties properties4 = null;
                    // GetIPv4Properties may throw for adapters without IPv4; such adapters get
                    // index -1 and are dropped below.
                    try { properties4 = properties?.GetIPv4Properties(); } catch { }
                    int index = properties4?.Index ?? -1;
                    IPAddress[] localAddresses = exists && (properties != null) ? properties.UnicastAddresses
                        .Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork ||
                            a.Address.AddressFamily == AddressFamily.InterNetworkV6).Select(a => a.Address).ToArray() : new IPAddress[0];
                    
                    // An adapter is usable only with at least one IPv4 or IPv6 unicast address and
                    // a known IPv4 interface index.
                    if ((!localAddresses.Any()) || (index < 0))
                        exists = false;
                    
                    // Match clients with existing network adapters by their Id's, remove ones that are not valid any more
                    // this may be because the adapter went down, or its addresses were removed
                    var client = _clients.FirstOrDefault(c => c.Adapter.Id == adapter.Id);
                    if (!exists)
                    {
                        if (client != null)
                        {
                            client.UdpClient?.Close();
                            _clients.Remove(client);
                        }
                        continue;
                    }

                    if (client == null)
                    {
                        client = new InterfaceClient(adapter);
                        _clients.Add(client);
                    }

                    client.Addresses = localAddresses;
                    // A socket is rebuilt only when it is missing or the index changed; an
                    // address-only change keeps the existing socket.
                    if ((client.UdpClient == null) || (client.InterfaceIndex != index))
                    {
                        try { client.UdpClient?.Close(); } catch { }
                        var udpClient = new UdpClient(_multicastAddress.AddressFamily);
                        var socket = udpClient.Client;

                        try
                        {
                            // ReuseAddress lets every interface socket bind the same port side by
                            // side.
                            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                            // Selects the outgoing interface for multicast sends by its index, so
                            // SendAll reaches the group once per interface.
                            socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastInterface, IPAddress.HostToNetworkOrder(index));
                            socket.Bind(new IPEndPoint(IPAddress.Any, _port));

                            udpClient.JoinMulticastGroup(_multicastAddress);
                            client.InterfaceIndex = index;
                            client.UdpClient = udpClient;
                        }
                        catch (SocketException)
                        {
                            try { udpClient.Close(); } catch { }
                            // A client whose socket cannot be set up is dropped, and it is tried
                            // again as a new client on the next network change.
                            _clients.Remove(client);
                        }
                    }
                }

                // The loop above visits only adapters still reported, so clients of adapters that
                // vanished entirely are closed here.
                foreach (var stale in _clients.Where(c => adapters.All(a => a.Id != c.Adapter.Id)).ToList())
                {
                    try { stale.UdpClient?.Close(); } catch { }
                    _clients.Remove(stale);
                }

                // A new array is assigned rather than filled in place, so readers of
                // LocalAddresses get a consistent snapshot.
                _localAddresses = _clients.SelectMany(c => c.Addresses).Distinct().ToArray();
            }
        }

        protected override void OnDispose(bool disposeObjects)
        {
            if (disposeObjects)
            {
                NetworkChange.NetworkAddressChanged -= _addressChangedHandler;
                NetworkChange.NetworkAvailabilityChanged -= _availabilityChangedHandler;
                // The flag is cleared before waiting, so the loop exits within one timeout period,
                // and sockets are closed only after it has stopped.
                _isAlive = false;
                _receiveTask.Wait();
                
                lock (_clients)
                {
                    _clients.ForEach(c => c.UdpClient?.Close());
                    _clients.Clear();
                }
            }
        }

        protected void SendAll(byte[] dataBuffer)
        {
            lock (_clients)
            {
                // Send logs errors instead of throwing, so one failing interface does not stop the
                // others.
                _clients.ForEach(c => Send(c, dataBuffer, _multicastEndpoint));
            }
        }
        
        private void Send(InterfaceClient client, byte[] dataBuffer, IPEndPoint endpoint)
        {
            EnsureValid();

            try
            {
                client.UdpClient?.Send(dataBuffer, dataBuffer.Length, endpoint);
            }
            catch (Exception exception)
            {
                Log.Warning("Error sending to multicast address {0}", endpoint);
                Log.Warning(exception);
            }
        }

        private async Task HandleIncomingData()
        {
            // These two maps keep at most one pending receive per client and lead from a finished
            // task back to its client.
            var clientTaskMap = new Dictionary<InterfaceClient, Task<UdpReceiveResult>>();
            var taskClientMap = new Dictionary<Task<UdpReceiveResult>, InterfaceClient>();

            while (_isAlive)
            {
                try
                {
                    lock (_clients)
                    {
                        // Remove listeners for clients that are no longer valid
                        clientTaskMap.Keys.ToArray().Except(_clients).ForEach(c =>
                        {
                            taskClientMap.Remove(clientTaskMap[c]);
                            clientTaskMap.Remove(c);
                        });

                        // Add listeners for new clients
                        _clients.Except(clientTaskMap.Keys).ForEach(c =>
                        {
                            var task = c.UdpClient?.ReceiveAsync() ?? Task.FromResult(default(UdpReceiveResult));
                            clientTaskMap.Add(c, task);
                            taskClientMap.Add(task, c);
                        });
                    }

                    // The timeout keeps the loop turning without traffic, so shutdown and client
                    // changes are noticed within ReceiveTimeout.
                    var timeoutTask = Task.Delay(ReceiveTimeout);
                    var completedTask = await Task.WhenAny(clientTaskMap.Values.Concat(new[] { timeoutTask }));

                    // If it wasn't the timeout that was complete
                    if (completedTask != timeoutTask)
                    {
                        var udpTask = (Task<UdpReceiveResult>)completedTask;
                        var client = taskClientMap[udpTask];

                        // Entries are removed before Result is read. A receive that faulted
                        // because its socket was closed is still dropped, and a new receive is
                        // started next round.
                        clientTaskMap.Remove(client);
                        taskClientMap.Remove(udpTask);

                        var receiveResult = udpTask.Result;

                        // The handler runs on this loop, so no other datagram is taken until it
                        // returns. Any exception it throws is swallowed by the catch below.
                        OnPacketReceieved(new Packet(client.Addresses, receiveResult.RemoteEndPoint, receiveResult.Buffer, (dataBuffer, multicast) =>
                        {
                            if (multicast)
                                SendAll(dataBuffer);
                            else
                                Send(client, dataBuffer, receiveResult.RemoteEndPoint);
                        }));
                    }
                }
                catch
                {
                    // Receive errors are expected to happen when UdpClients are closed
                    // Just ignore them an move on
                }
            }
        }

        protected abstract void OnPacketReceieved(Packet packet);

        /// <summary>
        /// Per-adapter state, matched to adapters by Id. InterfaceIndex stays -1 until a socket is
        /// bound.
        /// </summary>
        private class InterfaceClient
        {
            public NetworkInterface Adapter { get; }

            public UdpClient UdpClient { get; set; }
            public int InterfaceIndex { get; set; } = -1;

            public IPAddress[] Addresses { get; set; } = new IPAddress[0];

            public InterfaceClient(NetworkInterface adapter)
            {
                Adapter = adapter;
            }
        }
    }
}
