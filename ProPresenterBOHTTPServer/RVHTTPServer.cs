using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using ProPresenter.BO.HTTPServer.Classes;
using ProPresenter.BO.HTTPServer.Handlers.BasicHttp;

namespace ProPresenter.BO.HTTPServer
{
    /// <summary>Called for each plain HTTP request; the handler answers it.</summary>
    public delegate void OnFileRequestDelegate(Handler handler, Context context);

    /// <summary>Called with a WebSocket connection: when it opens, receives a message or closes.</summary>
    public delegate void OnEventDelegate(UserContext context);

    /// <summary>
    /// Listens on one port: a request asking to upgrade to a WebSocket becomes a UserContext given to
    /// OnWebSocketConnected, any other request goes to FileRequestHandler.
    /// </summary>
    public class RVHTTPServer : IDisposable
    {
        private const string WebSocketGuid = "258EAFA5-E914-47DA-95CA-C5AB0DC85B11";

        private readonly TcpListener _listener;
        private readonly Handler _handler = new Handler();
        private volatile bool _running;

        /// <summary>The servers started and not yet stopped, for <see cref="Shutdown"/>.</summary>
        private static readonly List<RVHTTPServer> _runningServers = new List<RVHTTPServer>();

        public RVHTTPServer(int port, IPAddress address)
        {
            Port = port;
            _listener = new TcpListener(address, port);
            FileRequestHandler = (handler, context) => { };
            OnWebSocketConnected = context => { };
        }

        public OnFileRequestDelegate FileRequestHandler { get; set; }

        public OnEventDelegate OnWebSocketConnected { get; set; }

        /// <summary>The port listened on (the one given, or the one the system chose for 0 once started).</summary>
        public int Port { get; private set; }

        public bool IsRunning
        {
            get { return _running; }
        }

        public void Start()
        {
            if (_running)
            {
                return;
            }
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            _running = true;
            lock (_runningServers)
            {
                _runningServers.Add(this);
            }
            new Thread(AcceptLoop) { IsBackground = true, Name = "RVHTTPServer" }.Start();
        }

        public void Stop()
        {
            _running = false;
            _listener.Stop();
            lock (_runningServers)
            {
                _runningServers.Remove(this);
            }
        }

        /// <summary>Stops every server still running (at the program's exit).</summary>
        public static void Shutdown()
        {
            RVHTTPServer[] servers;
            lock (_runningServers)
            {
                servers = _runningServers.ToArray();
            }
            foreach (RVHTTPServer server in servers)
            {
                server.Stop();
            }
        }

        public void Dispose()
        {
            Stop();
        }

        private void AcceptLoop()
        {
            while (_running)
            {
                TcpClient client;
                try
                {
                    client = _listener.AcceptTcpClient();
                }
                catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Serve(client));
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                Header header = Header.Read(stream);
                if (header == null)
                {
                    client.Close();
                    return;
                }
                string key;
                if (header.Headers.TryGetValue("sec-websocket-key", out key)
                    && header.Headers.TryGetValue("upgrade", out string upgrade)
                    && upgrade.Equals("websocket", StringComparison.OrdinalIgnoreCase))
                {
                    string accept;
                    using (SHA1 sha1 = SHA1.Create())
                    {
                        accept = Convert.ToBase64String(sha1.ComputeHash(Encoding.ASCII.GetBytes(key.Trim() + WebSocketGuid)));
                    }
                    byte[] response = Encoding.ASCII.GetBytes("HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\nSec-WebSocket-Accept: "
                                                              + accept + "\r\n\r\n");
                    stream.Write(response, 0, response.Length);
                    UserContext userContext = new UserContext(client, header);
                    OnWebSocketConnected(userContext);
                    userContext.ReceiveLoop();
                }
                else
                {
                    FileRequestHandler(_handler, new Context(client, header));
                }
            }
            catch (IOException)
            {
                client.Close();
            }
            catch (ObjectDisposedException)
            {
            }
        }
    }
}
