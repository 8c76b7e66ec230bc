/*
 * Runs a single TCP listener that accepts clients and pushes slide XML to every connected one.
 * CreateInstance returns the shared manager, and Start chooses or checks a port. BindPortNumber
 * then publishes a NetService under the service type constant and starts a thread running
 * WaitForConnection, which binds, listens and queues the first asynchronous accept. Each
 * AcceptConn call adds a connection to the shared list, starts its receiving on a task and queues
 * the next accept. SendSlideTriggerCommand and SendClearCommand build XML and hand it to
 * SendSlideData, which fans it out and drops disconnected clients. Dispose closes the listener,
 * the service and every connection, then clears Instance.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using ProPresenter.BO.Common;
using ProPresenter.BO.LicenseControl;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;

namespace ProPresenter.BO.Tools.TextStream
{
    public sealed class RVTextStreamConnectionManager : IDisposable
    {
        private const string TRIGGERINDEXCOMMAND = "<TriggeredIndex></TriggeredIndex>";
        private const string CHANGE_STAGE_DISPLAY_COMMAND = "<StageDisplaySetChangeFromPro></StageDisplaySetChangeFromPro>";
        private const string CHANGE_CLOCK_DURATION_COMMAND = "<ClockDurationChange></ClockDurationChange>";
        private const string CLOCK_READ_RECEIPT = "<ReceivedClockStatusChange></ReceivedClockStatusChange>";
        private const string CHANGED_UPDATED_CONTENT_COMMAND = "<RVChangedContentUpdateNow></RVChangedContentUpdateNow>";
        private const string LOCATIONPATH = "locationPath";
        private const string INDEX = "index";

        /// <summary>
        /// Static lock used only by the double-checked creation in CreateInstance.
        /// </summary>
        private static readonly object _lockObject = new object();
        private NetService _service;
        private const string PRO6_TEXTSTREAM_SERVICE_NAME = "_rvxmlslides._tcp";

        /// <summary>
        /// Reset to null by Dispose, so a later CreateInstance call builds a fresh manager.
        /// </summary>
        public static RVTextStreamConnectionManager Instance { get; private set; }

        /// <summary>
        /// BindPortNumber sets this to true before the listener thread has run. WaitForConnection
        /// then leaves it true or sets it to false, so a true value right after Start doesn't show
        /// that the socket is listening yet.
        /// </summary>
        public bool IsRunning { get; set; }

        /// <summary>
        /// The outer null test skips the lock once the manager exists. The inner test stops two
        /// threads that both passed the outer test from each creating a manager.
        /// </summary>
        public static RVTextStreamConnectionManager CreateInstance()
        {
            if (Instance == null)
            {
                lock (_lockObject)
                {
                    if (Instance == null)
                    {
                        Instance = new RVTextStreamConnectionManager();
                    }
                }
            }
            return Instance;
        }

        /// <summary>
        /// Holds one entry per accepted client. AcceptConn adds entries, SendSlideData removes
        /// those no longer connected, and Dispose disposes them all without clearing the list.
        /// </summary>
        private readonly RVObservableCollection<RVTextStreamConnection> _connectionList = new RVObservableCollection<RVTextStreamConnection>();
        internal RVObservableCollection<RVTextStreamConnection> textStreamConnectionList
        {
            get { return _connectionList; }
        }

        private RVTextStreamConnectionManager()
        {

        }

        /// <summary>
        /// Uses IPAddress.Any with the chosen port. WaitForConnection binds to it, and AcceptConn
        /// passes it to each new connection.
        /// </summary>
        public System.Net.IPEndPoint EndPoint { get; private set; }

        public System.Net.Sockets.Socket BroadcastingSocket { get; protected set; }


        /// <summary>
        /// Picks a free port in the range 49000 to 49999.
        /// </summary>
        public void Start()
        {
            GenerateRandomPort();
        }

        public void Start(int portNumber)
        {
            // Only active TCP listeners are checked. If one already uses portNumber, Start throws
            // and nothing is published.
            if (CheckIfPortAvailable(portNumber))
            {
                BindPortNumber(portNumber);
            }
            else
            {
                throw new Exception("Port Number already in use.");
            }
        }

        /// <summary>
        /// EndPoint is assigned before the thread starts because WaitForConnection binds to it. The
        /// socket is set up on that thread, so Start returns without waiting for the bind.
        /// </summary>
        private void BindPortNumber(int randomPort)
        {
            this.EndPoint = new System.Net.IPEndPoint(System.Net.IPAddress.Any, randomPort);
            this._service = new NetService("", PRO6_TEXTSTREAM_SERVICE_NAME, "", randomPort);
            _service.Publish();
            this.IsRunning = true;
            System.Threading.Thread t = new System.Threading.Thread(WaitForConnection);
            t.Start();
        }

        private void GenerateRandomPort()
        {
            bool isPortAvaliable = false;
            int randomPort;
            do
            {
                // Next(1000) yields 0 to 999, so a draw of 237 gives port 49237. The loop has no
                // retry limit and repeats until CheckIfPortAvailable succeeds.
                randomPort = new Random().Next(1000) + 49000;
                isPortAvaliable = CheckIfPortAvailable(randomPort);
            } while (!isPortAvaliable);
            BindPortNumber(randomPort);
        }

        private bool CheckIfPortAvailable(int portNumber)
        {
            var ipGlobalProperties = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties();
            var tcpConnInfoArray = ipGlobalProperties.GetActiveTcpListeners();
            // A port counts as free when no active TCP listener on this machine reports it. UDP
            // use and outgoing connections aren't considered.
            return (!tcpConnInfoArray.Any(item => item.Port == portNumber));
        }

        private void WaitForConnection()
        {
            try
            {
                this.BroadcastingSocket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork,
                                                            System.Net.Sockets.SocketType.Stream,
                                                            System.Net.Sockets.ProtocolType.Tcp);

                // ReuseAddress is set before Bind because it only affects how the bind is handled.
                this.BroadcastingSocket.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.ReuseAddress, true);
                this.BroadcastingSocket.Bind(EndPoint);
                // The backlog of 1 limits how many pending connections can queue before each is
                // accepted.
                this.BroadcastingSocket.Listen(1);
                // With lingering turned off, Close returns at once instead of waiting for unsent
                // data.
                this.BroadcastingSocket.LingerState = new System.Net.Sockets.LingerOption(false, 0);
                this.BroadcastingSocket.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.KeepAlive, true);
                // The accept is asynchronous. AcceptConn runs as a callback with this manager
                // passed as its state.
                this.BroadcastingSocket.BeginAccept(AcceptConn, this);
                this.IsRunning = true;
            }
            catch (Exception e)
            {
                // Any failure while creating, binding or listening leaves IsRunning false and is
                // only written to the trace.
                this.IsRunning = false;
                System.Diagnostics.Trace.WriteLine("WaitForConnection- " + e.ToString());
            }
        }

        public void AcceptConn(IAsyncResult asyncResult)
        {
            // Reads the manager from the async state, which is the manager passed to BeginAccept.
            RVTextStreamConnectionManager textStreamConnectionManager = (RVTextStreamConnectionManager)asyncResult.AsyncState;
            if (textStreamConnectionManager.BroadcastingSocket != null)
            {
                System.Net.Sockets.Socket communicationSocket = null;
                try
                {
                    communicationSocket = textStreamConnectionManager.BroadcastingSocket.EndAccept(asyncResult);
                    communicationSocket.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.KeepAlive, true);
                    // Each connection is given the manager's own listening address and endpoint,
                    // not the remote peer's.
                    RVTextStreamConnection textStreamConnection = new RVTextStreamConnection(textStreamConnectionManager.EndPoint.Address.ToString(), textStreamConnectionManager.EndPoint);
                    this.textStreamConnectionList.Add(textStreamConnection);
                    // Receiving runs on a separate task so this callback can go on to queue the
                    // next accept.
                    System.Threading.Tasks.Task.Factory.StartNew(() => { textStreamConnection.BeginRecieving(communicationSocket); });
                    // If the connection already holds a socket, that socket is closed, with errors
                    // ignored, before the accepted socket replaces it.
                    if (textStreamConnection.CommunicationSocket != null)
                    {
                        try
                        {
                            textStreamConnection.CommunicationSocket.Close();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    textStreamConnection.CommunicationSocket = communicationSocket;
                }
                catch (Exception exc)
                {
                    System.Diagnostics.Trace.WriteLine("AcceptConn- " + exc.ToString());
                    // On failure only the accepted socket is closed. A connection that was already
                    // added stays in the list.
                    if (communicationSocket != null)
                        communicationSocket.Close();
                }
                finally
                {
                    // Another accept is queued whether or not this one succeeded.
                    try
                    {
                        // Exceptions are swallowed here. For example, once Dispose has disposed
                        // the listener, BeginAccept fails and the chain of accepts stops.
                        textStreamConnectionManager.BroadcastingSocket.BeginAccept(AcceptConn, textStreamConnectionManager);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        #region IDisposable Members

        /// <summary>
        /// The listener is closed first so no new clients arrive, then the service is stopped, then
        /// every connection is disposed in parallel. Instance is cleared last.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            if (this.BroadcastingSocket != null)
            {
                // Disconnect is only attempted when the listening socket reports itself as
                // connected.
                if (this.BroadcastingSocket.Connected)
                {
                    this.BroadcastingSocket.Disconnect(false);
                }
                this.BroadcastingSocket.Dispose();
            }

            if (this._service != null)
            {
                this._service.Stop();
                this._service = null;
            }
            textStreamConnectionList.AsParallel().ForAll((connection) =>
            {
                connection.Dispose();
            });
            Instance = null;
        }

        #endregion

        private void SendCommand(string command)
        {

        }

        /// <summary>
        /// Disconnected entries are gathered in disposeList and removed after the loop, so the
        /// collection isn't changed while the foreach enumerates it.
        /// </summary>
        private void SendSlideData(string slidexml)
        {
            System.Collections.Generic.List<RVTextStreamConnection> disposeList = new System.Collections.Generic.List<RVTextStreamConnection>();
            foreach (var connection in textStreamConnectionList)
            {
                if (connection.IsConnected)
                {
                    connection.SendSlideData(slidexml);
                }
                else
                {
                    disposeList.Add(connection);
                }
            }

            foreach (var connection in disposeList)
            {
                connection.Dispose();
                this.textStreamConnectionList.Remove(connection);
            }
        }

        /// <summary>
        /// Counts every listed connection, including ones that have dropped but haven't yet been
        /// pruned by SendSlideData.
        /// </summary>
        public bool AnyConnections()
        {
            return (textStreamConnectionList.Count != 0);
        }

        /// <summary>
        /// Produces a single-line slide element with width, height, optional transition and
        /// duration, an alt-text child and an elements child. It returns early, without building
        /// any XML, when no connections exist.
        /// </summary>
        public void SendSlideTriggerCommand(IRVDisplaySlide slide, TransitionData defaultTransition, double defaultTransitionDuration)
        {
            if (!this.AnyConnections())
            {
                return;
            }
            XDocument slideDoc = System.Xml.Linq.XDocument.Parse("<slide></slide>");
            XElement slideElement = slideDoc.Root;
            slideElement.SetAttributeValue("width", slide.Width);
            slideElement.SetAttributeValue("height", slide.Height);
            RVDisplaySlide rvSlide = slide as RVDisplaySlide;
            if (rvSlide != null)
            {
                // The slide's own transition wins. If it is None, a default type such as 3 is
                // written as transition, with defaultTransitionDuration as duration. If both are
                // None, or the slide isn't an RVDisplaySlide, neither attribute is written.
                if (rvSlide.TransitionData.TransitionType != EffectType.None)
                {
                    slideElement.SetAttributeValue("transition", RVSerializerHelper.Serialize((int)rvSlide.TransitionData.TransitionType));
                    slideElement.SetAttributeValue("duration", RVSerializerHelper.Serialize(rvSlide.TransitionData.Duration));
                }
                else if (defaultTransition.TransitionType != EffectType.None)
                {
                    slideElement.SetAttributeValue("transition", RVSerializerHelper.Serialize((int)defaultTransition.TransitionType));
                    slideElement.SetAttributeValue("duration", RVSerializerHelper.Serialize(defaultTransitionDuration));
                }
            }
            XElement altText = new XElement("alt-text");
            altText.SetValue("This is the alt text");
            slideElement.Add(altText);

            XElement elements = new XElement("elements");

            // Display elements whose GetTextStreamXElement returns null are skipped, so the
            // elements child may be empty.
            foreach (var element in slide.DisplayElements)
            {
                XElement e = element.GetTextStreamXElement();
                if (e != null)
                {
                    elements.Add(e);
                }
            }
            slideElement.Add(elements);

            // DisableFormatting serialises the XML on one line, without indentation.
            SendSlideData(slideDoc.ToString(SaveOptions.DisableFormatting));
        }

        /// <summary>
        /// Sends only a clear element to every connected client, and does nothing when the list is
        /// empty.
        /// </summary>
        public void SendClearCommand()
        {
            if (!this.AnyConnections())
            {
                return;
            }
            XDocument doc = XDocument.Parse("<clear></clear>");
            SendSlideData(doc.ToString(SaveOptions.DisableFormatting));
        }
    }
}
