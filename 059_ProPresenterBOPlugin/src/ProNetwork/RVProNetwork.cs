/*
 * Runs the plugin's network endpoint: one shared instance owns an HTTP/WebSocket server and
 * advertises its port under up to four service types, following the network preferences. Start
 * creates the server only when the Bonjour service status is Running, then publishes ProRemote
 * (two records), StageDisplay and MasterControl as enabled. Preference change events and
 * EnableMasterControlSlaveBroadcast later publish or withdraw single types. Connected WebSocket
 * clients are registered as typed handlers whose disconnect and receive callbacks are routed back
 * through this class, and MasterControl handlers drive the IsConnectedToMaster and MasterIPString
 * preferences.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;

using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.Common;
using ProPresenter.BO.HTTPServer;
using ProPresenter.BO.HTTPServer.Classes;
using ProPresenter.BO.HTTPServer.Handlers.BasicHttp;
using ProPresenter.BO.LicenseControl;
using ProPresenter.Common;
using ProPresenter.Common.Resources;

namespace ProPresenter.BO.Plugin.ProNetwork
{
    using IPEndPoint = System.Net.IPEndPoint;

    public class RVProNetwork
    {
        private static RVProNetwork _instance = null;
        private static object _instanceLock = new object();
        
        /// <summary>
        /// The first call creates the instance under a lock, so concurrent first calls still share
        /// one object; the instance is never replaced afterwards.
        /// </summary>
        public static RVProNetwork GetInstance()
        {
            lock (_instanceLock)
            {
                if (_instance == null)
                {
                    _instance = new RVProNetwork();
                }
            }

            return _instance;
        }

        /// <summary>
        /// Unlike GetInstance, this never creates the instance and returns null until GetInstance
        /// has run once.
        /// </summary>
        public static RVProNetwork Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Both properties fall back to false and 0 while no server exists, that is before Start
        /// succeeds or after Stop.
        /// </summary>
        public bool IsRunning
        {
            get
            {
                if (_proServer == null)
                    return false;
                return _proServer.IsRunning;
            }
        }
        public int ListenPort
        {
            get
            {
                if (_proServer != null)
                    return _proServer.Port;
                return 0;
            }
        }

        private RVHTTPServer _proServer = null;
        private NetService _remoteService = null;      // Bonjour service
        private NetService _liveStreamService = null;
        private NetService _masterControlService = null;
        
        private NetService _stageDisplayService = null;

        private const string PRO6_REMOTE_SERVICE_NAME    = "_pro6proremote._tcp";
        private const string PRO6_LIVE_STREAM_SERVICE_NAME    = "_pro6livestream._tcp";
        private const string PRO6_STAGE_DISPLAY_SERVICE_NAME = "_pro6stagedsply._tcp";
        private const string PRO6_MASTER_CONTROL_SERVICE_NAME = "_pro6masterctl._tcp";
        /// <summary>
        /// Kept so that a later Start also publishes MasterControl; only
        /// EnableMasterControlSlaveBroadcast sets it.
        /// </summary>
        private bool _shouldBroadcastMasterControlSlave;

        public OnFileRequestDelegate FileRequestHandler = (x, y) => {}; /**< delegate to be called when ProPresenter web server receives an http request. */
        public OnEventDelegate WebSocketConnected = (x) => {};
        private List<RVWebSocketServiceHandler> _webSocketServiceHandlers = new List<RVWebSocketServiceHandler>();
        
        /// <summary>
        /// The constructor is private and runs only inside GetInstance, so the preference handler
        /// is attached once, for the shared instance.
        /// </summary>
        private RVProNetwork()
        { 
            // Listen for Network preference changes
            RVPreferencesNetwork.GetInstance().PropertyChanged += this.NetworkPreferences_PropertyChanged;
        }

        /// <summary>
        /// Reacts only to the three listed property names. Enabling ProNetwork starts the server,
        /// which publishes whatever services are enabled. The two service toggles only publish or
        /// withdraw their own records, and publishing does nothing while the server is stopped.
        /// </summary>
        private void NetworkPreferences_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RVPreferencesNetwork preferencesNetwork = sender as RVPreferencesNetwork;
            switch (e.PropertyName)
            {
                case "IsProNetworkEnabled":
                    if (preferencesNetwork.IsProNetworkEnabled)
                        this.Start();
                    else
                        this.Stop();
                    break;
                case "IsProRemoteEnabled":
                    if (preferencesNetwork.IsProRemoteEnabled)
                        this.StartWebService(RVWebSocketServiceType.ProRemote);
                    else
                        this.StopWebService(RVWebSocketServiceType.ProRemote);
                    break;
                case "RemoteStageDisplayEnable":
                    if (preferencesNetwork.RemoteStageDisplayEnable)
                        this.StartWebService(RVWebSocketServiceType.StageDisplay);
                    else
                        this.StopWebService(RVWebSocketServiceType.StageDisplay);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Applies the saved ProNetwork setting; with the network disabled it calls Stop, which
        /// does nothing when no server exists.
        /// </summary>
        public void Init()
        {
            if (RVPreferences.GetInstance().Network.IsProNetworkEnabled)
                Start();
            else
                Stop();
        }

        public void Start()
        {
            RVPreferencesNetwork preferenceNetwork = RVPreferencesNetwork.GetInstance();
            
            int networkPort = RVSerializerHelper.DeserializeInt(preferenceNetwork.ProNetworkPort);

            RVServiceStatus status = RVBonjourServiceManager.CheckBonjourServiceStatus();
            // Any status other than Running leaves the server unstarted and shows a message:
            // NotFound reports Bonjour as not installed, and every other status reports it as
            // stopped.
            if (status == RVServiceStatus.Running)
            {                
                // An existing server is kept as it is, so calling Start twice neither restarts it
                // nor republishes services.
                if (_proServer == null)
                {
                    // IPAddress.Any makes the server listen on every local IPv4 interface at the
                    // port from the preferences.
                    _proServer = new RVHTTPServer(networkPort, IPAddress.Any);
                    _proServer.FileRequestHandler = this.FileRequestHandler;
                    _proServer.OnWebSocketConnected = this.WebSocketConnected;
                    _proServer.Start();

                    if (preferenceNetwork.IsProRemoteEnabled)
                    {
                        this.StartWebService(RVWebSocketServiceType.ProRemote);
                    }

                    if (preferenceNetwork.RemoteStageDisplayEnable)
                    {
                        this.StartWebService(RVWebSocketServiceType.StageDisplay);
                    }

                    // MasterControl publishing is not driven by a preference here; it follows the
                    // flag set by EnableMasterControlSlaveBroadcast.
                    if (this._shouldBroadcastMasterControlSlave)
                    {
                        this.StartWebService(RVWebSocketServiceType.MasterControl);
                    }
                }
            }
            else
            {
                string message = LocalizedResources.MSG_BONJOUR_SERVICE_STOPPED;
                if (status == RVServiceStatus.NotFound)
                {
                    message = LocalizedResources.MSG_BONJOUR_NOT_INSTALLED;
                }
                MessageBox.Show(message);
            }
        }

        #region Public Methods
        /// <summary>
        /// The flag is stored even when no server is running, so a later Start publishes
        /// MasterControl. Disabling also closes connected master-control clients through
        /// StopWebService.
        /// </summary>
        public void EnableMasterControlSlaveBroadcast(bool enabled)
        {
            this._shouldBroadcastMasterControlSlave = enabled;
            if (this._shouldBroadcastMasterControlSlave)
            {
                this.StartWebService(RVWebSocketServiceType.MasterControl);
            }
            else
            {
                this.StopWebService(RVWebSocketServiceType.MasterControl);
            }
        }
        #endregion

        /// <summary>
        /// Publishes only when the slot is empty, so a repeated call for a type that is already
        /// published keeps the existing record. If construction or Publish throws, the service is
        /// stopped and the slot reset to null, so a later call can try again.
        /// </summary>
        private void PublishWebService(ref NetService service, string serviceName, string networkName, int networkPort)
        {
            if (service == null)
            {
                try
                {
                    RVPreferencesNetwork preferenceNetwork = RVPreferencesNetwork.GetInstance();
                    service = new NetService("", serviceName, networkName, networkPort);
                    service.Publish();
                }
                catch
                {
                    UnpublishWebService(ref service);
               }
            }
        }

        private void PublishWebService(RVWebSocketServiceType service)
        {
            RVPreferencesNetwork preferenceNetwork = RVPreferencesNetwork.GetInstance();

            // Reads _proServer.Port, so it is reached only through StartWebService, which checks
            // that the server exists.
            switch (service)
            {
                case RVWebSocketServiceType.ProRemote:
                    // ProRemote covers two records, remote control and live stream, both
                    // advertised on the same server port.
                    this.PublishWebService(ref _remoteService, PRO6_REMOTE_SERVICE_NAME, preferenceNetwork.ProNetworkName, _proServer.Port);
                    this.PublishWebService(ref _liveStreamService, PRO6_LIVE_STREAM_SERVICE_NAME, preferenceNetwork.ProNetworkName, _proServer.Port);
                    break;
                case RVWebSocketServiceType.StageDisplay:
                    this.PublishWebService(ref _stageDisplayService, PRO6_STAGE_DISPLAY_SERVICE_NAME, preferenceNetwork.ProNetworkName, _proServer.Port);
                    break;
                case RVWebSocketServiceType.MasterControl:
                    this.PublishWebService(ref _masterControlService, PRO6_MASTER_CONTROL_SERVICE_NAME, preferenceNetwork.ProNetworkName, _proServer.Port);
                    break;
            }
        }

        /// <summary>
        /// The slot ends up null whether Stop succeeds or throws, so the next publish always
        /// creates a fresh service.
        /// </summary>
        private void UnpublishWebService(ref NetService service)
        {
            if (service != null)
            {
                try
                {
                    service.Stop();
                    
                service = null;
                }
                catch
                {
                    service = null;
                }
                service = null;
            }
        }

        private void UnpublishWebService(RVWebSocketServiceType service)
        {
            switch (service)
            {
                case RVWebSocketServiceType.ProRemote:
                    this.UnpublishWebService(ref _remoteService);
                    this.UnpublishWebService(ref _liveStreamService);
                    break;
                case RVWebSocketServiceType.StageDisplay:
                    this.UnpublishWebService(ref _stageDisplayService);
                    break;
                case RVWebSocketServiceType.MasterControl:
                    this.UnpublishWebService(ref _masterControlService);
                    break;
            }
        }

        /// <summary>
        /// Does nothing while the server is stopped; Start publishes the enabled services itself
        /// when it creates the server.
        /// </summary>
        private void StartWebService(RVWebSocketServiceType service)
        {
            if (_proServer != null)
            {
                PublishWebService(service);
            }
        }

        /// <summary>
        /// Withdraws the advertisement and also closes connected clients of this type, so turning a
        /// service off ends current sessions too. The handler loop runs even when no server exists.
        /// </summary>
        public void StopWebService(RVWebSocketServiceType service)
        {
            this.UnpublishWebService(service);
            foreach (RVWebSocketServiceHandler handler in this._webSocketServiceHandlers)
            {
                if (handler.Type == service)
                {
                    handler.Disconnect();
                }
            }
        }

        /// <summary>
        /// Services are withdrawn and their clients closed before the server stops. The server is
        /// then disposed and cleared, so the next Start builds a new one using the current port
        /// preference.
        /// </summary>
        public void Stop()
        {
            if (_proServer != null)
            {
                this.StopWebService(RVWebSocketServiceType.MasterControl);
                this.StopWebService(RVWebSocketServiceType.StageDisplay);
                this.StopWebService(RVWebSocketServiceType.ProRemote);
                
                _proServer.Stop();
                _proServer.Dispose();
                _proServer = null;
            }
        }

        /// <summary>
        /// The handler comes from the Data field that AddWebSocketServiceHandler stored; it gets
        /// OnDisconnect before it is removed from the list.
        /// </summary>
        private void OnWebSocketServiceHandlerDisconnect(UserContext userContext)
        {
            (userContext.Data as RVWebSocketServiceHandler).OnDisconnect();
            this.RemoveWebSocketServiceHandler(userContext.Data as RVWebSocketServiceHandler);
        }

        private void OnWebSocketServiceHandlerReceive(UserContext userContext)
        {
            (userContext.Data as RVWebSocketServiceHandler).OnReceive();
        }

        public void AddWebSocketServiceHandler(UserContext context, RVWebSocketServiceHandler webSocketService)
        {
            // Storing the handler in the context lets the shared disconnect and receive callbacks
            // find the handler a client belongs to.
            context.Data = webSocketService;

            context.SetOnDisconnect(this.OnWebSocketServiceHandlerDisconnect);
            context.SetOnReceive(this.OnWebSocketServiceHandlerReceive);
            this._webSocketServiceHandlers.Add(webSocketService);

            if (webSocketService.Type == RVWebSocketServiceType.MasterControl)
            {
                // A new master-control client marks this machine as connected to a master and
                // records that client's address.
                this.UpdateMasterControlConnectionStatus();
            }
        }

        private void RemoveWebSocketServiceHandler(RVWebSocketServiceHandler webSocketService)
        {
            // The Contains check makes a repeated disconnect for the same handler a no-op, so the
            // status update runs once.
            if (_webSocketServiceHandlers.Contains(webSocketService))
            {
                this._webSocketServiceHandlers.Remove(webSocketService);

                if (webSocketService.Type == RVWebSocketServiceType.MasterControl)
                {
                    this.UpdateMasterControlConnectionStatus();
                }
            }
        }

        private void UpdateMasterControlConnectionStatus()
        {
            RVPreferencesNetwork preferenceNetwork = RVPreferencesNetwork.GetInstance();
            foreach (RVWebSocketServiceHandler handler in this._webSocketServiceHandlers)
            {
                if (handler.Type == RVWebSocketServiceType.MasterControl)
                {
                    preferenceNetwork.IsConnectedToMaster = true;
                    preferenceNetwork.MasterIPString = (handler.ClientAddress != null) ? handler.ClientAddress.Address.ToString() + ":" + handler.ClientAddress.Port.ToString() : string.Empty;
                    return;
                }
            }

            preferenceNetwork.IsConnectedToMaster = false;
        }

        /// <summary>
        /// Sends to every handler of the given type in turn; with none connected, nothing is sent.
        /// </summary>
        public void SendServiceMessage(RVWebSocketServiceType type, string message)
        {
            foreach (RVWebSocketServiceHandler handler in this._webSocketServiceHandlers)
            {
                if (handler.Type == type)
                {
                    handler.Send(message);
                }
            }
        }

        /// <summary>
        /// Counts the registered handlers of one type, which is the number of connected clients for
        /// that service.
        /// </summary>
        public int GetServiceCount(RVWebSocketServiceType type)
        {
            int count = 0;
            foreach (RVWebSocketServiceHandler handler in this._webSocketServiceHandlers)
            {
                if (handler.Type == type)
                {
                    count += 1;
                }
            }

            return count;
        }

        #region Obsolete
        /// <summary>
        /// Both wrappers forward to SendServiceMessage with a fixed type.
        /// </summary>
        public void SendProRemoteMessage(string message)
        {
            this.SendServiceMessage(RVWebSocketServiceType.ProRemote, message);
        }

        public void SendSlaveMessage(string message)
        {
            this.SendServiceMessage(RVWebSocketServiceType.MasterControl, message);
        }
        #endregion
    }
}
