/*
 * A received datagram with the local addresses of the receiving interface, the sender endpoint and
 * a reply callback.
 */
using System;
using System.Net;

namespace Pro.Network.Multicast
{
    public class Packet
    {
        private Action<byte[], bool> _respondCall;
        
        public IPAddress[] LocalAddresses { get; }
        public IPEndPoint RemoteEndpoint { get; }
        public byte[] DataBuffer { get; }

        internal Packet(IPAddress[] localAddresses, IPEndPoint remoteEndpoint, byte[] dataBuffer, Action<byte[], bool> respondCall)
        {
            LocalAddresses = localAddresses;
            RemoteEndpoint = remoteEndpoint;
            DataBuffer = dataBuffer;
            
            _respondCall = respondCall;
        }

        /// <summary>
        /// By default the reply goes back to the sender through the receiving interface. When
        /// multicast is true, it goes to the group on every interface.
        /// </summary>
        public void SendResponse(byte[] dataBuffer, bool multicast = false)
        {
            _respondCall.Invoke(dataBuffer, multicast);
        }
    }
}
