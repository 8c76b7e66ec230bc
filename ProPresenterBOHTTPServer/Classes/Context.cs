using System.Net.Sockets;

namespace ProPresenter.BO.HTTPServer.Classes
{
    /// <summary>A plain HTTP request and the connection its answer goes back on.</summary>
    public class Context
    {
        internal Context(TcpClient client, Header header)
        {
            Client = client;
            Header = header;
        }

        public Header Header { get; private set; }

        internal TcpClient Client { get; private set; }

        public void SendClose()
        {
            Client.Close();
        }
    }
}
