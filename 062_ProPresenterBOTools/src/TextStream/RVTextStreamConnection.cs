using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net;
using System.Net.Sockets;
using System.Text;
using ProPresenter.BO.RenderingEngine.Entities;

namespace ProPresenter.BO.Tools.TextStream
{
    /// <summary>
    /// Represents an TextStream connection
    /// </summary>
    internal sealed class RVTextStreamConnection: IDisposable
    {
        #region Private Constants

 

        /// <summary>
        /// Size of RxData and the most read per receive; longer input arrives over several
        /// callbacks.
        /// </summary>
        private const int BUFFER_SIZE = 1024;
        #endregion Private Constants

        private object _lockObject = new object();

        #region Public Properties


        /// <summary>
        /// Gets/Sets the Image size for the connection
        /// </summary>
        public System.Drawing.Size ImageSize { get; set; }

        /// <summary>
        /// Gets/Sets the command header for the connection
        /// </summary>
        public string CommandHeader { get; set; }

        /// <summary>
        /// Gets the end point for a given connection
        /// </summary>
        public IPEndPoint EndPoint { get; private set; }

        public string Name { get; private set; }

        public int Port { get; private set; }



        /// <summary>
        /// Gets/Sets the communication socket for a given connection
        /// </summary>
        public Socket CommunicationSocket { get; set; }

        /// <summary>
        /// Gets whether a given socket connection is still connected.
        /// If the socket is disconnected, safe to dispose the connection item.
        /// </summary>
        public bool IsConnected
        {
            get { return CommunicationSocket != null && CheckIfConnected(); }
        }

        /// <summary>
        /// Gets whether a given connection is authorized
        /// </summary>
        public bool IsAuthorized { get; protected set; }

        public byte[] RxData { get; private set; }

        public RVTextStreamAccessMode AccessMode { get; private set; }

        #endregion Public Properties

        #region Public methods
        /// <summary>
        /// Initializes a new instance of RVTextStreamConnection
        /// </summary>
        /// <param name="name">Name of the connection</param>
        /// <param name="port">Port for which connection is established</param>
        public RVTextStreamConnection(string name, int port)
        {
            // Accepts on all local IPv4 addresses at the given port.
            EndPoint = new IPEndPoint(IPAddress.Any, port);
            Initialize(name, port);
        }

        /// <summary>
        /// Initializes a new instance of RVTextStreamConnection
        /// </summary>
        /// <param name="name">Name of the connection</param>
        /// <param name="endPoint">end point for which connection is established</param>
        public RVTextStreamConnection(string name, IPEndPoint endPoint)
        {
            EndPoint = endPoint;
            Initialize(name, endPoint.Port);
        }

        private void Initialize(string name, int port)
        {
            Port = port;
            Name = name;
            RxData = new byte[BUFFER_SIZE];
            // Every connection starts unauthorized.
            IsAuthorized = false;
        }

        #endregion //Public Methods

        #region Event handlers

        /// <summary>
        /// Sends data to given RVRemote connection as bytes
        /// </summary>
        /// <param name="buffer">The data in bytes that should be send</param>
        internal void SendSlideData(string buffer)
        {
            // Sends the header, then the body; "<a/>" goes out as "Content-length:
            // 4\r\nContent-type: text/xml\r\n\r\n<a/>". The length is the body's byte count
            // after UTF-8 encoding.
            string msgHeader = string.Format("Content-length: {0}\r\n" +
                               "Content-type: text/xml\r\n\r\n",
                               Encoding.UTF8.GetByteCount(buffer));

            buffer = msgHeader + buffer;
            // The lock keeps the connection check and BeginSend of one message together. When not
            // connected, the message is dropped without error.
            lock (_lockObject)
            {
                if (IsConnected)
                {
                    var formattedBuffer = Encoding.UTF8.GetBytes(buffer);
                    CommunicationSocket.BeginSend(formattedBuffer, 0, formattedBuffer.Length, SocketFlags.None,
                                                    AsyncSendDoneCallback, this);
                }
            }
        }

        /// <summary>
        /// The event handler. Get's invoked when data is sent.
        /// </summary>
        /// <param name="iar">The IAsynchResult reference</param>
        private void AsyncSendDoneCallback(IAsyncResult iar)
        {
        }

        #endregion

        #region Receiving handling


        internal void BeginRecieving(Socket sock)
        {
            try
            {
                // Errors starting a receive are only traced, and receiving then stops for this
                // connection.
                sock.BeginReceive(RxData, 0, BUFFER_SIZE, SocketFlags.None, AsyncReceivingCallback, this);
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ProcessConnection- " + ex.ToString());
            }
        }


        /// <summary>
        /// Handler for data receive event. This gets invoked as and when data is received; it continues
        /// receiving and disposes the connection once it is no longer connected.
        /// </summary>
        /// <remarks>Caution, this method runs in its own thread hence any cross thread access needs to be
        /// accomplished through dispatcher invocation in WPF</remarks>
        /// <param name="asyncResult">Async result for the pending receive</param>
        private void AsyncReceivingCallback(IAsyncResult asyncResult)
        {
            RVTextStreamConnection associatedObject = asyncResult.AsyncState as RVTextStreamConnection;
            try
            {
                // The first iRx bytes of RxData hold this chunk. The next receive is queued right
                // after.
                int iRx = associatedObject.CommunicationSocket.EndReceive(asyncResult);
                BeginRecieving(associatedObject.CommunicationSocket);
                string receiveddata = Encoding.UTF8.GetString(associatedObject.RxData, 0,  iRx);
                Trace.WriteLine("Receive Data >>>");

                // When the peer has closed, the connection disposes itself and closes the socket.
                if (IsConnected == false)
                {
                    Trace.WriteLine("Not connected >>>>");
                    associatedObject.Dispose();
                }

            }
            catch (Exception ex)
            {
                Trace.WriteLine("ReceivedData " + ex.ToString());
            }
        }

        #endregion


        #region Helper methods
        /// <summary>
        /// Checks if the connection is still valid
        /// </summary>
        /// <returns>true, if connection is valid; otherwise false</returns>
        private bool CheckIfConnected()
        {
            try
            {
                // Poll returns true when data is readable or the connection has closed. With
                // nothing available, that means the peer closed. The wait is 1 microsecond.
                return !(this.CommunicationSocket.Poll(1, SelectMode.SelectRead)
                    && this.CommunicationSocket.Available == 0);
            }
            catch (SocketException)
            {
                return false;
            }
        }



        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the objects associated with the connection
        /// </summary>
        public void Dispose()
        {
            // Sets CommunicationSocket to null, so a second call does nothing and IsConnected then
            // reports false.
            if (CommunicationSocket != null)
            {
                GC.SuppressFinalize(this);

                if (CommunicationSocket.Connected)
                {
                    CommunicationSocket.Disconnect(false);
                }
                CommunicationSocket.Dispose();
                CommunicationSocket = null;
            }
        }
        #endregion
    }
}
