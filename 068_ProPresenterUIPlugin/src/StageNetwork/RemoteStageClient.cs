/*
 * Serves one remote stage display connection as a small state machine. The client first sends a
 * line ending in CR LF with its password between the first '>' and the last '<'. A matching
 * password gets a success reply, and a wrong one gets an error reply, after which the socket
 * closes. Once the success reply is sent, RequestData is raised, and when the next send completes
 * the client is added to the server's list. Later sends go out one at a time: while one is in
 * flight, others wait in packetList and SendDone sends them in order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using ProPresenter.BO.LicenseControl;
using ProPresenter.BO.Common.Preferences;

namespace ProPresenter.UI.Plugin.StageNetwork
{
    internal class RemoteStageClient : AsyncClientConnection
    {
        public delegate void RequestEventHandler(AsyncClientConnection client);

        public event RequestEventHandler RequestData;

        /// <summary>
        /// Guards _state and packetList between callers of Send and the SendDone callback, which
        /// runs on I/O threads.
        /// </summary>
        private object thisLock = new object();

        public RemoteStageClient(Socket client, RemoteStageServer listener) : base(client)
        {
            server = listener;
            _state = ClientState.Init;
            packetList = new List<string>();
            rxStr = "";
        }
        
        private enum ClientState
        {
            Init,
            ValidPassword,
            InvalidPassword,
            FirstPacket,
            Ready,
            Sending,
            Done
        }

        private RemoteStageServer server;
        private ClientState _state;
        private List<string> packetList;
        private string rxStr;

        /// <summary>
        /// Marking the state Done after closing makes every later Send return false and stops _Send
        /// from sending.
        /// </summary>
        public override void Close()
        {
            base.Close();
            _state = ClientState.Done;
        }

        public override bool Send(string buf)
        {
            bool result = false;

            lock (thisLock)
            {
                if(_state == ClientState.Done) 
                    return false;
                // Once the client is Ready, only one BeginSend is in flight. While Sending,
                // buffers are queued and reported as accepted.
                if (_state == ClientState.Sending)
                {
                    packetList.Add(buf);
                    result = true;
                }
                else
                {
                    try
                    {
                        // During login states the state is left as it is, so SendDone can move the
                        // handshake forward.
                        if (_state == ClientState.Ready)
                            _state = ClientState.Sending;
                        result = base.Send(buf);
                    }
                    catch (System.Net.Sockets.SocketException)
                    {
                        Close();
                    }
                }
            }
            return result;
        }

        public override void ProcessData(byte[] data, int len)
        {
            try
            {
                string passwordSent;

                // Bytes are appended across reads, decoded as ASCII, until the line ends.
                rxStr += System.Text.Encoding.ASCII.GetString(data, 0, len);

                // Limits the buffered text to the receive buffer size plus the password length.
                // With the 1024-byte buffer and a 6-character password, 1030 characters are
                // allowed and 1031 close the connection.
                if (rxStr.Length > data.Length + (server.Password ?? string.Empty).Length)
                {
                    Close();
                    return;
                }

                if (rxStr.EndsWith("\r\n"))
                {
                    // For "<P>abc</P>\r\n", '>' is at 2, so ltpos becomes 3, and the last '<' is
                    // at 6, so Substring(3, 3) gives "abc".
                    int ltpos = rxStr.IndexOf('>');
                    int gtpos = rxStr.LastIndexOf('<');

                    if (ltpos != -1 && gtpos != -1)
                    {
                        ltpos++;
                        passwordSent = rxStr.Substring(ltpos, gtpos - ltpos);
                        // A null server password never matches, because Substring never returns
                        // null.
                        if (server.Password == passwordSent)
                        {
                            _state = ClientState.ValidPassword;
                            Send("<StageDisplayLoginSuccess>\r\n");
                        }
                        else
                        {
                            _state = ClientState.InvalidPassword;
                            Send("<Error>Invalid Password</Error>\r\n");
                        }
                    }
                }
                else
                {
                    // Without the terminator, another receive is started to read the rest of the
                    // line.
                    StartReceive();
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Sends straight through the base class and skips the queue in Send, so SendDone can push
        /// the next queued buffer while holding the lock. A refused send closes the client.
        /// </summary>
        protected virtual void _Send(string buf)
        {
            try
            {
                if (_state != ClientState.Done && !base.Send(buf))
                {
                    Close();
                }
            }
            catch (System.Net.Sockets.SocketException)
            {
                Close();
            }
        }

        protected override void SendDone(IAsyncResult iar)
        {
            // The callback may run on any thread, so the client is taken from AsyncState and its
            // lock is held while the state moves on.
            RemoteStageClient client = iar.AsyncState as RemoteStageClient;
            string buf;
            try
            {
                lock (client.thisLock)
                {
                    client.clientConnection.EndSend(iar);
                    switch (client._state)
                    {
                        case ClientState.InvalidPassword:
                            client.Close();
                            break;
                        case ClientState.ValidPassword:
                            // Raised under the lock. A send made by the handler completes back
                            // here in the FirstPacket case, which adds the client to the server's
                            // list.
                            client._state = ClientState.FirstPacket;
                            client.OnRequestData();
                            break;
                        case ClientState.FirstPacket:
                            client._state = ClientState.Ready;
                            client.server.AddClient(client);
                            break;
                        case ClientState.Sending:
                            if (client.packetList.Count > 0)
                            {
                                // The head is sent before it is removed. With two buffers queued,
                                // each completion sends the next, and the completion after the
                                // last one returns the client to Ready.
                                buf = client.packetList[0];
                                client._Send(buf);
                                client.packetList.RemoveAt(0);
                            }
                            else
                            {
                                client._state = ClientState.Ready;
                            }
                            break;
                    }
                }
            }
            catch
            {
                // Any failure, EndSend included, closes the client.
                client.Close();
            }
        }

        protected virtual void OnRequestData()
        {
            if (RequestData != null)
                RequestData(this);
        }
    }
}
