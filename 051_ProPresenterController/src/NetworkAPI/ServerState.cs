/*
 * Holds the server's ports and addresses as bindable properties. Deserialize, the only member
 * shown that changes them, copies the values from a received protobuf server state.
 */
using Pro.Common.Components;
using ProLink = Pro.SerializationInterop.RVProtoData.ProLink;

namespace ProPresenter.Controller.NetworkAPI
{
    public class ServerState : NotifyPropertyChangedBase
    {
        private int _connectedPort;
        private int _tcpConnectedPort;
        private string _publicIPAddress;
        private string _localIPAddress;

        public int ConnectedPort
        {
            get => _connectedPort;
            private set => SetValue(nameof(ConnectedPort), ref _connectedPort, value);
        }

        public string PublicIPAddress
        {
            get => _publicIPAddress;
            private set => SetValue(nameof(PublicIPAddress), ref _publicIPAddress, value);
        }

        public string LocalIPAddress
        {
            get => _localIPAddress;
            private set => SetValue(nameof(LocalIPAddress), ref _localIPAddress, value);
        }

        public int TcpConnectedPort
        {
            get => _tcpConnectedPort;
            private set => SetValue(nameof(TcpConnectedPort), ref _tcpConnectedPort, value);
        }

        /// <summary>
        /// A null state leaves the previous values in place. The unsigned ports are cast to int
        /// before storage.
        /// </summary>
        public void Deserialize(ProLink.Types.HandlerIn.Types.ServerState protoServerState)
        {
            if (protoServerState == null)
                return;

            ConnectedPort = (int)protoServerState.Port;
            PublicIPAddress = protoServerState.PublicIp;
            LocalIPAddress = protoServerState.LocalIp;
            TcpConnectedPort = (int)protoServerState.TcpStreamPort;
        }
    }
}
