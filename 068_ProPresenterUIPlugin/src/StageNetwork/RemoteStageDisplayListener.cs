/*
 * Base classes for an asynchronous TCP server built on the Socket Begin/End pattern. AsyncListener
 * binds on all IPv4 addresses, keeps accepting in a loop through AcceptConn and hands each socket
 * to a subclass's ProcessConnection. It also holds the shared client list under clientListLock.
 * AsyncClientConnection wraps one accepted socket: it receives into a fixed 1024-byte buffer,
 * passes each chunk to ProcessData, and sends UTF-8 text with completion reported to SendDone.
 * Subclasses decide when to receive again and when to join the listener's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Net;
using ProPresenter.BO.LicenseControl;
using ProPresenter.BO.Common.Preferences;

namespace ProPresenter.UI.Plugin.StageNetwork
{
    public abstract class AsyncClientConnection
    {
        private const int size = 1024;
        /// <summary>
        /// One buffer per connection, reused by every receive, so ProcessData has to use the bytes
        /// before the next StartReceive overwrites them.
        /// </summary>
        private byte[] rxData = new byte[size];
        private string clientIP;
        protected Socket clientConnection = null;
        protected AsyncListener listener;

        public bool IsConnected
        {
            get
            {
                try
                {
                    // Any exception reading Connected, such as one from a null socket, gives
                    // false.
                    return clientConnection.Connected;
                }
                catch (System.Exception)
                {
                    return false;
                }
            }
        }

        public AsyncClientConnection(Socket client)
        {
            clientConnection = client;
            // With linger off, Close returns at once and the system deals with unsent data in the
            // background.
            clientConnection.LingerState = new LingerOption(false,0);
            clientIP = IPAddress.Parse(((IPEndPoint)clientConnection.RemoteEndPoint).Address.ToString()) + ":" + ((IPEndPoint)clientConnection.RemoteEndPoint).Port.ToString();
        }

        public virtual void Close()
        {
            try
            {
                // Errors from a socket that is already shut down are swallowed, so Close may be
                // called more than once.
                clientConnection.Shutdown(SocketShutdown.Both);
                clientConnection.Close();
            }
            catch (System.Exception)
            {
            }
        }
        public virtual bool Send(string buf)
        {
            bool retstat = false;

            // Sent as UTF-8, while RemoteStageClient decodes received bytes as ASCII.
            byte[] msgBuf = Encoding.UTF8.GetBytes(buf);

            if (clientConnection.Connected)
            {
                clientConnection.BeginSend(msgBuf, 0, msgBuf.Length, SocketFlags.None,
                    new AsyncCallback(this.SendDone), this);
                // True means the send was started, not finished. Completion and errors arrive in
                // SendDone.
                retstat = true;
            }
            return retstat;
        }

        public void StartReceive()
        {
            try
            {
                // Reads at most 1024 bytes. The static ReceivedData callback finds the connection
                // through AsyncState.
                clientConnection.BeginReceive(rxData, 0, size, SocketFlags.None,
                    new AsyncCallback(ReceivedData), this);
            }
            catch (System.Net.Sockets.SocketException)
            {
                this.Close();
            }
        }

        // This is the Call back that is fired off when a Data is ready from the connection
        public static void ReceivedData(IAsyncResult iar)
        {
            int recData = 0;
            // Fetch a user-defined object that contains information
            AsyncClientConnection client =
                iar.AsyncState as AsyncClientConnection;
            // The that represents the asynchronous receive operation completes.
            try
            {
                // Fetch a result that contains the number of bytes read
                recData = client.clientConnection.EndReceive(iar);
                // A read of zero bytes means the peer closed its side.
                if (recData == 0)
                {
                    client.Close();
                }
                else
                {
                    client.ProcessData(client.rxData, recData);
                }
            }
            catch (System.Exception)
            {
            }
        }

        public abstract void ProcessData(byte[] data, int len);

        protected abstract void SendDone(IAsyncResult iar);
    }
    
    public abstract class AsyncListener
    {
        /// <summary>
        /// Null whenever the listener isn't running; Start, Stop and AcceptConn all test it.
        /// </summary>
        private Socket server = null;

        protected List<AsyncClientConnection> clientList = null;
        protected object clientListLock = new object();

        public AsyncListener()
        {
            server = null;
            clientList = new List<AsyncClientConnection>();
            IsRunning = false;
        }

        public string Password { get; set; }

        public bool IsRunning { get; set; }

        public virtual bool Start(ref int port)
        {
            bool retStatus = false;
            // Calling Start while already running returns false and leaves port unchanged.
            if (server == null)
            {
                try
                {
                    // Create a listener with a new socket
                    server = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                    // Port 0 lets the system choose a port, and the bound port is written back
                    // through the ref parameter.
                    IPEndPoint endPoint = new IPEndPoint(IPAddress.Any, port);
                    server.Bind(endPoint);
                    port = ((System.Net.IPEndPoint)server.LocalEndPoint).Port;
                    // Up to five connections can wait in the queue before they are accepted.
                    server.Listen(5);
                    server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
                    server.BeginAccept(
                        new AsyncCallback(AcceptConn), this);
                    retStatus = true;

                    IsRunning = true;
                }
                catch (System.Exception)
                {
                    // On failure the socket is dropped, false is returned and IsRunning keeps its
                    // old value.
                    server = null;
                }
            }
            return retStatus;
        }
        public virtual bool Stop()
        {
            bool retStatus = false;
            if (server != null)
            {
                try
                {
                    // Clients are closed first, then the list is emptied, then the listening
                    // socket is closed, which ends the pending accept.
                    StopClients();
                    ClearClients();
                    server.Close();
                }
                catch (System.Exception)
                {
                }
                // Reset even when a step above threw, so the listener can be started again.
                server = null;
                IsRunning = false;
                retStatus = true;
            }
            return retStatus;
        }

        // Server Callback events
        public static void AcceptConn(IAsyncResult iar)
        {
            AsyncListener listener = (AsyncListener)iar.AsyncState;
            // Once Stop has set server to null, the callback does nothing, which ends the accept
            // loop.
            if (listener.server != null)
            {
                try
                {
                    Socket sock = listener.server.EndAccept(iar);
                    // Keep the accepted connection alive
                    sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
                    // Call virtual function to deal with the incoming connection
                    listener.ProcessConnection(sock);
                }
                catch (System.Exception)
                {
                }
                // The next accept is armed even when this one failed.
                try
                {
                    // Listen for the next one
                    Socket server = listener.server;
                    if (server != null)
                    {
                        server.BeginAccept(
                            new AsyncCallback(AcceptConn), listener);
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }
        public abstract void ProcessConnection(Socket sock);

        public void AddClient(AsyncClientConnection client)
        {
            lock (clientListLock)
            {
                clientList.Add(client);
            }
        }

        protected void StopClients()
        {
            int i;
            int count;

            lock (clientListLock)
            {
                count = clientList.Count();
                // Only closes each client; the list is emptied separately by ClearClients.
                for (i = 0; i < count; i++)
                {
                    clientList[i].Close();
                }
            }
        }

        public bool RemoveClient(AsyncClientConnection client)
        {
            bool retStatus;

            lock (clientListLock)
            {
                // Removes the first matching entry and returns false when the client wasn't in the
                // list.
                retStatus = clientList.Remove(client);
            }

            return retStatus;
        }

        protected void ClearClients()
        {
            lock (clientListLock)
            {
                clientList.Clear();
            }
        }
    }
}
