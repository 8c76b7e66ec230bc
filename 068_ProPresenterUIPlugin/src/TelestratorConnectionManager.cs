/*
 * Runs the network side of the telestrator service. TelestratorConnectionManager is a lazily
 * created singleton built on RVConnectionManager. It publishes a _rvtelestrator._tcp service on
 * the bound port, starts an RVHTTPServer on that port from a separate thread, and adds accepted
 * sockets to a list of TelestratorConnection objects. Each connection owns its socket, a 1024-byte
 * receive buffer and a lock around sends. SendCommand walks the list, passes the command to live
 * connections, and disposes and removes those no longer connected.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.HTTPServer;
using ProPresenter.BO.LicenseControl;
using ProPresenter.BO.Tools;
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ProPresenter.UI.Plugin
{
	internal sealed class TelestratorConnection : IDisposable
	{
		/// <summary>
		/// Needs a socket and a passing poll; a null socket short-circuits before CheckIfConnected
		/// touches it.
		/// </summary>
		public bool IsConnected
		{
			get { return this.CommunicationSocket != null && this.CheckIfConnected(); }
		}

		private const int BUFFER_SIZE = 1024;
		public System.Drawing.Size ImageSize { get; set; }
		public string CommandHeader { get; set; }
		public IPEndPoint EndPoint { get; private set; }
		public string Name { get; private set; }
		public int Port { get; private set; }
		public Socket CommunicationSocket { get; set; }
		public bool IsAuthorized { get; protected set; }
		public byte[] RxData { get; private set; }
		public GarroNexAccessMode AccessMode { get; private set; }

		private object _lockObject = new object();

		public TelestratorConnection(string name, int port)
		{
			this.EndPoint = new IPEndPoint(IPAddress.Any, port);
			Initialize(name, port);
		}

		public TelestratorConnection(string name, IPEndPoint endPoint)
		{
			this.EndPoint = endPoint;
			Initialize(name, endPoint.Port);
		}

		private void Initialize(string name, int port)
		{
			this.Port = port;
			this.Name = name;
			this.RxData = new byte[BUFFER_SIZE];
			this.IsAuthorized = false;
		}

		/// <summary>
		/// The lock stops two sends on one connection from starting at the same time. The text is
		/// sent as UTF-8 and finishes asynchronously. Nothing is sent while the connection is down.
		/// </summary>
		internal void SendData(string buffer)
		{
			lock (_lockObject)
			{
				if (IsConnected)
				{
					byte[] data = Encoding.UTF8.GetBytes(buffer);
					this.CommunicationSocket.BeginSend(data, 0, data.Length, SocketFlags.None, new AsyncCallback(this.AsyncSendDoneCallback), this);
                    System.Diagnostics.Trace.WriteLine("Send Data >>>");
				}
			}
		}

		internal void SendDataWithHeader(string buffer)
		{
		}

		private void AsyncSendDoneCallback(IAsyncResult iar)
		{
		}

		internal void BeginReceiving(Socket sock)
		{
			try
			{
				// Reads up to BUFFER_SIZE bytes into RxData and passes this connection as the
				// async state that the callback reads back. A failure to start is only traced.
				sock.BeginReceive(this.RxData, 0, TelestratorConnection.BUFFER_SIZE, SocketFlags.None, new AsyncCallback(this.AsyncReceivingCallback), this);
			}
			catch (Exception e)
			{
				System.Diagnostics.Trace.WriteLine("ProcessConnection- " + e.ToString());
			}
		}

		private void AsyncReceivingCallback(IAsyncResult asyncResult)
		{
			var connection = asyncResult.AsyncState as TelestratorConnection;
			// An exception from EndReceive ends the receive loop, because no further read is
			// queued; every exception here is swallowed.
			try
			{
				// A zero-byte read means the peer closed the connection, so receiving stops
				// without queuing another read.
				int recvSize = connection.CommunicationSocket.EndReceive(asyncResult);
				if (recvSize == 0)
					return;
				BeginReceiving(connection.CommunicationSocket);

				Encoding.UTF8.GetString(connection.RxData, 0, recvSize);
			}
			catch (Exception)
			{
			}
		}

		private bool CheckIfConnected()
		{
			try
			{
				// Poll with SelectRead is true when data is waiting or the peer has closed. So the
				// socket counts as connected when it is not readable or has bytes available, and a
				// readable socket with zero bytes counts as closed. A socket error also counts as
				// closed.
				return (!CommunicationSocket.Poll(1, SelectMode.SelectRead) || CommunicationSocket.Available != 0);
			}
			catch (System.Net.Sockets.SocketException)
			{
				return false;
			}
		}

		/// <summary>
		/// Disconnects only if still connected, then disposes the socket and sets it to null, so a
		/// second call does nothing.
		/// </summary>
		public void Dispose()
		{
			if (this.CommunicationSocket != null)
			{
				GC.SuppressFinalize(this);
				if (this.CommunicationSocket.Connected)
				{
					this.CommunicationSocket.Disconnect(false);
				}
				this.CommunicationSocket.Dispose();
				this.CommunicationSocket = null;
			}
		}
	}

	public sealed class TelestratorConnectionManager : RVConnectionManager, IDisposable
	{
		#region - Conts

		private const string PRO6_TELESTRATOR_SERVICE_NAME = "_rvtelestrator._tcp"; 

		#endregion - Cont.

		#region - Variables

		/// <summary>
		/// Connections accepted so far; SendCommand removes those it finds disconnected.
		/// </summary>
		private RVObservableCollection<TelestratorConnection> mTelestratorConnectionList = new RVObservableCollection<TelestratorConnection>();

		#endregion - Variables

		#region - Properties

		public static TelestratorConnectionManager Instance { get; private set; }

		internal RVObservableCollection<TelestratorConnection> RemoteConnectionList
		{
			get { return this.mTelestratorConnectionList; }
		}

		public RVHTTPServer BroadcastingWebSocket { get; protected set; }

		#endregion - Properties

		#region - Constructors

		private TelestratorConnectionManager ()
		{
			this.DisableSendingChangedUpdateContent = false;
		}

		/// <summary>
		/// The outer check avoids taking the lock once the instance exists. The inner check, under
		/// the base class lock, stops two threads that both saw null from creating two instances.
		/// </summary>
		public static TelestratorConnectionManager CreateInstance()
		{
			if (TelestratorConnectionManager.Instance == null)
			{
				lock (RVConnectionManager.mLockObject)
				{
					if (TelestratorConnectionManager.Instance == null)
					{
						TelestratorConnectionManager.Instance = new TelestratorConnectionManager();
					}
				}
			}

			return TelestratorConnectionManager.Instance;
		}

		#endregion - Constructors

		#region - Private

		#region - RVRemote

		/// <summary>
		/// Listens on all interfaces at the port, publishes the service for it, and starts the HTTP
		/// server on a new thread. IsRunning is set true right away, and WaitForWebSocketConnection
		/// sets it false if the server fails to start.
		/// </summary>
		protected override void BindPortNumber(int portNumber)
		{
			this.EndPoint = new IPEndPoint(IPAddress.Any, portNumber);
			mNetService = new NetService("", PRO6_TELESTRATOR_SERVICE_NAME, "", portNumber);
			mNetService.Publish();
			

			Thread requestProcessingThread = new Thread(new ThreadStart(this.WaitForWebSocketConnection));
			requestProcessingThread.Start();
			this.IsRunning = true;
		}

		protected void WaitForWebSocketConnection()
		{
			try
			{
				this.BroadcastingWebSocket = new RVHTTPServer(this.EndPoint.Port, IPAddress.Any);
                this.BroadcastingWebSocket.Start();
				this.IsRunning = true;
			}
			catch (Exception e)
			{
				this.IsRunning = false;
				System.Diagnostics.Trace.WriteLine("WaitForWebSocketConnection- " + e.ToString());
			}
		}

		/// <summary>
		/// Each accepted socket gets keep-alive and a new TelestratorConnection, which is listed,
		/// starts receiving on a task, and then stores the socket. The connection's Name and
		/// EndPoint come from the manager's listening endpoint, not from the client's address. When
		/// BroadcastingSocket is null, nothing is accepted and no further accept is queued.
		/// </summary>
		public override void AcceptConnection(IAsyncResult asyncResult)
		{
			TelestratorConnectionManager connMgr = (TelestratorConnectionManager)asyncResult.AsyncState;
			if (connMgr.BroadcastingSocket != null)
			{
				Socket communicationSocket = null;
				try
				{
					communicationSocket = connMgr.BroadcastingSocket.EndAccept(asyncResult);
					communicationSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
					TelestratorConnection telestratorConnection = new TelestratorConnection(connMgr.EndPoint.Address.ToString(), connMgr.EndPoint);
					this.RemoteConnectionList.Add(telestratorConnection);

					// BeginReceiving gets the new socket directly, because the connection's
					// CommunicationSocket property is only assigned further down.
					Task.Factory.StartNew(() => telestratorConnection.BeginReceiving(communicationSocket));
					//Clean up old sockets
					if (telestratorConnection.CommunicationSocket != null)
					{
						try
						{
						
							telestratorConnection.CommunicationSocket.Close();

						}
						catch (Exception) { }
					}

					telestratorConnection.CommunicationSocket = communicationSocket;
				}
				catch (Exception e) 
				{
					System.Diagnostics.Trace.WriteLine("AcceptConn- " + e.ToString());
					if (communicationSocket != null)
						communicationSocket.Close();
				}
				finally
				{
					// Another accept is queued whether or not this one succeeded.
					try
					{
						connMgr.BroadcastingSocket.BeginAccept(new AsyncCallback(AcceptConnection), connMgr);
					}
					catch (Exception) { }
				}
			}
		}

		/// <summary>
		/// Tears things down in order: the listening socket, the published service, and then every
		/// listed connection in parallel. Finally it clears Instance, so CreateInstance builds a
		/// new manager.
		/// </summary>
		public override void Dispose()
		{
			GC.SuppressFinalize(this);
			if (this.BroadcastingSocket != null)
			{
				if (this.BroadcastingSocket.Connected)
				{
					this.BroadcastingSocket.Disconnect(false);
				}
				this.BroadcastingSocket.Dispose();
			}

            if (mNetService != null)
            {
                mNetService.Stop();
                mNetService = null;
            }

			this.RemoteConnectionList.AsParallel().ForAll(connection => connection.Dispose());
			
			Instance = null;
		}

		/// <summary>
		/// Dead connections are collected first and removed after the loop, so the list is not
		/// changed while it is being enumerated.
		/// </summary>
		private void SendCommand(string command)
		{
			var removingConnections = new System.Collections.Generic.List<TelestratorConnection>();
			foreach (var connection in this.RemoteConnectionList)
			{
				if (connection.IsConnected)
					connection.SendDataWithHeader(command);
				else
					removingConnections.Add(connection);
			}
			foreach (var c in removingConnections)
			{
				c.Dispose();
				this.RemoteConnectionList.Remove(c);
			}
		}

		#endregion - RVRemote
		#endregion - Private
	}
}
