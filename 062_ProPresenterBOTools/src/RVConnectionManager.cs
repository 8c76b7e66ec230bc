/*
 * Base for a single TCP listener that picks a port, binds and accepts connections asynchronously,
 * with binding and accepting left as empty virtual hooks for overrides. Start chooses the port,
 * either a random free one or the caller's, and passes it to BindPortNumber. WaitForConnection is
 * called separately: it opens the listening socket on EndPoint, which must be set first, and
 * registers AcceptConnection as the accept callback.
 */
namespace ProPresenter.BO.Tools {
    using System;
    using System.Linq;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using ProPresenter.BO.LicenseControl;
    
    public class RVConnectionManager : IDisposable {
        protected const string TRIGGER_INDEX_COMMAND = "<TriggeredIndex></TriggeredIndex>";
        protected const string CHANGE_STAGE_DISPLAY_COMMAND = "<StageDisplaySetChangeFromPro></StageDisplaySetChangeFromPro>";
        protected const string CHANGE_CLOCK_DURATION_COMMAND = "<ClockDurationChange></ClockDurationChange>";
        protected const string CLOCK_READ_RECEIPT = "<ReceivedClockStatusChange></ReceivedClockStatusChange>";
        protected const string CHANGED_UPDATED_CONTENT_COMMAND = "<RVChangedContentUpdateNow></RVChangedContentUpdateNow>";

        protected const string LOCATION_PATH = "locationPath";
        protected const string SLIDE_INDEX = "index";
        
        protected static object mLockObject = new object();
        protected NetService mNetService;

        public static RVConnectionManager Instance { get; private set; }
        public bool IsRunning { get; protected set; }
        #region Constructor
      public RVConnectionManager() {
          }
        #endregion

        #region Properties

        public bool DisableSendingChangedUpdateContent { get; protected set; }
        public bool DisableSendingClockDurationChange { get; protected set; }
        public IPEndPoint EndPoint { get; protected set; }
        public Socket BroadcastingSocket { get; protected set; }
         #endregion

        #region Functions

        public void Start() { 
            BindPortNumber(GenerateRandomPort());

        }

        /// <summary>
        /// Throws a plain Exception if a TCP listener already uses portNumber; otherwise binding is
        /// left to BindPortNumber.
        /// </summary>
        public void Start(int portNumber) {
            if (IsPortAvailable(portNumber)) {
                BindPortNumber(portNumber);
                }
            else {
                throw new Exception("Port Number already in use.");
            }
        }

        protected virtual void BindPortNumber(int portNumber) { }

        protected int GenerateRandomPort() {
            bool isAvailable = false;
            int portNumber;
            do {
                Random randNumberGen = new Random();
                // Next(1000) returns 0 to 999, so candidates fall in 49000 to 49999; for example,
                // 437 gives port 49437.
                portNumber = randNumberGen.Next(1000) + 49000;
                isAvailable = IsPortAvailable(portNumber);
                //Loop until we find a port that is available
                }
            while (isAvailable == false);

            return portNumber;
        }

        protected bool IsPortAvailable(int portNumber) {
            IPGlobalProperties ipProperties = IPGlobalProperties.GetIPGlobalProperties();
            IPEndPoint[] activeTcpListeners = ipProperties.GetActiveTcpListeners();
            // A port counts as free when no active TCP listener on this machine uses it.
            // Established connections and UDP endpoints on that port are not consulted.
            bool isAvailable = activeTcpListeners.Any(item => item.Port == portNumber) == false;
            return isAvailable;
        }

        protected void WaitForConnection() {
            try {
                BroadcastingSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                BroadcastingSocket.Bind(EndPoint);
                // Backlog of 1: at most one pending connection is queued while it waits to be
                // accepted.
                BroadcastingSocket.Listen(1);
                // Linger is disabled, so closing the socket does not block while waiting for
                // unsent data.
                BroadcastingSocket.LingerState = new LingerOption(false, 0);
                BroadcastingSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);

                BroadcastingSocket.BeginAccept(AcceptConnection, this);

                // IsRunning turns true only after BeginAccept succeeds. Any failure above resets
                // it to false and rethrows to the caller.
                IsRunning = true;
                }
            catch (Exception) {
                IsRunning = false;
                throw;
                }
            }

        public virtual void AcceptConnection(IAsyncResult asyncResult) { }

        public virtual void Dispose() { }
        #endregion




    }
}
