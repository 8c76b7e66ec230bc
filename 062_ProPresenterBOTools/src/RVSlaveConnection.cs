/*
 * Carries text between a master and slave nodes over TCP. The base class holds the one active
 * socket under LockObject, sends UTF-8 text and runs an asynchronous receive loop. That loop
 * raises DataReceived for every read and drops the socket when the peer closes. RVSlaveNode
 * connects out to a known endpoint, while RVSlaveControl listens on a port and accepts the master,
 * a newer accepted socket replacing and closing the older one. SendData does nothing until
 * EstablishConnection has produced a socket.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace ProPresenter.BO.Tools
{
    /// <summary>
    /// One TCP connection between a master and a slave node carrying command text (for RVSlaveNode and
    /// RVSlaveControl): what arrives is raised as DataReceived, SendData writes UTF-8 text.
    /// </summary>
    public abstract class RVSlaveConnection
    {
        /// <summary>
        /// This is the most bytes read at once. TCP may also split smaller messages, so one
        /// DataReceived event is not always one whole command.
        /// </summary>
        private const int BUFFER_SIZE = 4096;

        /// <summary>
        /// Guards Connection across callers, receive callbacks and accept callbacks, which run on
        /// different threads.
        /// </summary>
        protected readonly object LockObject = new object();

        protected Socket Connection;

        public event EventHandler<RVSlaveDataReceivedEventArgs> DataReceived;

        public string Name { get; protected set; }

        public int Port { get; protected set; }

        public virtual bool IsConnected
        {
            // Socket.Connected reflects the last socket operation, so it can stay true until a
            // send or receive notices that the peer is gone.
            get { lock (LockObject) { return Connection != null && Connection.Connected; } }
        }

        public abstract bool EstablishConnection();

        public virtual void DisconnectConnection()
        {
            lock (LockObject)
            {
                if (Connection != null)
                {
                    try
                    {
                        // Shutdown errors on an already broken socket are swallowed, so the socket
                        // is still closed and cleared.
                        Connection.Shutdown(SocketShutdown.Both);
                    }
                    catch (SocketException)
                    {
                    }
                    Connection.Close();
                    Connection = null;
                }
            }
        }

        public void SendData(string dataString)
        {
            lock (LockObject)
            {
                if (Connection != null && Connection.Connected)
                {
                    // With no connection the text is dropped silently. Send errors are not caught
                    // here and reach the caller.
                    Connection.Send(Encoding.UTF8.GetBytes(dataString));
                }
            }
        }

        /// <summary>Reads from the socket until it closes, raising DataReceived for each piece.</summary>
        protected void BeginReceive(Socket socket)
        {
            byte[] buffer = new byte[BUFFER_SIZE];
            try
            {
                // Each completed read starts the next one by calling BeginReceive again, so the
                // loop runs on callback threads until a read returns zero or fails.
                socket.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, result =>
                {
                    int read = 0;
                    try
                    {
                        // Errors from a reset or already closed socket leave read at 0, and that
                        // is handled like a normal close.
                        read = socket.EndReceive(result);
                    }
                    catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException)
                    {
                    }
                    // Zero bytes means the peer closed the stream.
                    if (read <= 0)
                    {
                        lock (LockObject)
                        {
                            // Connection is only cleared while it is still this socket, so a
                            // replacement that was connected or accepted meanwhile is kept.
                            if (Connection == socket)
                            {
                                Connection = null;
                            }
                        }
                        socket.Close();
                        return;
                    }
                    // Subscribers run on the callback thread before the next read is started.
                    DataReceived?.Invoke(this, new RVSlaveDataReceivedEventArgs(Encoding.UTF8.GetString(buffer, 0, read)));
                    BeginReceive(socket);
                }, null);
            }
            catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException)
            {
            }
        }
    }

    /// <summary>
    /// A slave node as the master sees it: found at an endpoint, connected to on demand.
    /// </summary>
    public class RVSlaveNode : RVSlaveConnection
    {
        public RVSlaveNode(string name, IPEndPoint endPoint)
        {
            Name = name;
            EndPoint = endPoint;
            Port = endPoint.Port;
            PreRollStatus = FinishedPreRollStatus.None;
        }

        public IPEndPoint EndPoint { get; private set; }

        public FinishedPreRollStatus PreRollStatus { get; set; }

        public override bool EstablishConnection()
        {
            // A new socket is made on every call. A failed connect closes it and returns false,
            // leaving the current Connection untouched; success replaces Connection.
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
            // Receiving starts only after Connection is set, so a peer that closes at once can
            // still clear it.
            BeginReceive(socket);
            return true;
        }
    }

    /// <summary>
    /// This machine as a slave node: listens on its port for the master and takes its commands.
    /// </summary>
    public class RVSlaveControl : RVSlaveConnection
    {
        /// <summary>
        /// Non-null while listening; IsConnected reports this rather than whether a master is
        /// attached.
        /// </summary>
        private TcpListener _listener;

        public RVSlaveControl(string name, int port)
        {
            Name = name;
            Port = port;
        }

        /// <summary>True while the node listens for its master.</summary>
        public override bool IsConnected
        {
            get { return _listener != null; }
        }

        /// <summary>Opens the listener; true when it listens (the master connects later).</summary>
        public override bool EstablishConnection()
        {
            try
            {
                // Listens on every local address. With Port 0 the system picks a free port, which
                // is read back below.
                _listener = new TcpListener(IPAddress.Any, Port);
                _listener.Start();
            }
            catch (SocketException)
            {
                _listener = null;
                return false;
            }
            // Stores the port actually bound; for example, 0 becomes the number the system
            // assigned.
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            // Starts the accept chain; EstablishConnection returns without waiting for the master.
            AcceptNext(_listener);
            return true;
        }

        public override void DisconnectConnection()
        {
            if (_listener != null)
            {
                // Stopping the listener makes the pending accept end with an exception, which ends
                // the accept chain.
                _listener.Stop();
                _listener = null;
            }
            // The base then shuts down and clears the accepted master socket, if any.
            base.DisconnectConnection();
        }

        private void AcceptNext(TcpListener listener)
        {
            listener.BeginAcceptSocket(result =>
            {
                Socket socket;
                try
                {
                    socket = listener.EndAcceptSocket(result);
                }
                catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException)
                {
                    // A failed accept, as after Stop, ends the chain, and no more connections are
                    // accepted.
                    return;
                }
                lock (LockObject)
                {
                    // Only one master is kept. The previous socket's receive loop then sees the
                    // close and leaves Connection alone, since it no longer matches.
                    Connection?.Close();
                    Connection = socket;
                }
                BeginReceive(socket);
                // Re-arms the accept, so a master that reconnects is taken.
                AcceptNext(listener);
            }, null);
        }
    }
}
