using System.Net;
using System.Net.Sockets;
using ProPresenter.BO.Tools;

namespace ProPresenter.BO.Plugin.MasterControl
{
    /// <summary>
    /// A slave the master-control watcher found: a TCP connection to its endpoint carrying command text, with
    /// the state of its finished pre-roll.
    /// </summary>
    public class RVMasterClientConnection : RVSlaveConnection
    {
        public RVMasterClientConnection(string name, IPEndPoint endPoint)
        {
            Name = name;
            EndPoint = endPoint;
            Port = endPoint.Port;
            PreRollStatus = MCFinishedPreRollStatus.None;
        }

        public IPEndPoint EndPoint { get; private set; }

        public MCFinishedPreRollStatus PreRollStatus { get; set; }

        public override bool EstablishConnection()
        {
            Socket socket = new Socket(EndPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                socket.Connect(EndPoint);
            }
            catch (SocketException)
            {
                socket.Close();
                return false;
            }
            lock (LockObject)
            {
                Connection = socket;
            }
            BeginReceive(socket);
            return true;
        }
    }
}
