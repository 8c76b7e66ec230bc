/*
 * Keeps the remote stage display server and the slide text stream in step with the network
 * preferences. One lazily built instance reads the preferences at construction and then reacts to
 * their PropertyChanged events. Enabling stage display checks the Bonjour service, starts the
 * RemoteStageServer and advertises it over DNS-SD as _pro4_sd._tcp, while disabling stops both.
 * Password and port changes are pushed to the listener, and a port change restarts it while
 * enabled. The text stream service and the ProNetwork hooks are started by separate public calls.
 */
using System;
using ProPresenter.BO.LicenseControl;
using ProPresenter.BO.Common.Preferences;
using System.Net.Sockets;
using ProPresenter.BO.Common;
using ProPresenter.BO.Tools.TextStream;
using ProPresenter.Common;
using System.Windows;
using System.ServiceProcess;
using ProPresenter.BO.Plugin;
using System.ComponentModel;
using ProPresenter.BO.Plugin.ProNetwork;
using ProPresenter.UI.Plugin.ProNetwork;

namespace ProPresenter.UI.Plugin.StageNetwork
{
    /// <summary>
    /// This class handles the network operations for Pro.
    /// </summary>
    public class NetworkControlManager
    {
        #region Singleton

        /// <summary>
        /// Built once under _syncLock and kept for the life of the process. The constructor
        /// subscribes to preference events, so each instance would handle every change.
        /// </summary>
        private static NetworkControlManager _instance = null;
        private static object _syncLock = new object();

        /// <summary>
        /// _listener has to be set first, because GetStageDisplayPreferences writes its password
        /// and may start it.
        /// </summary>
        private NetworkControlManager()
        {
            // Get singleton references
            _listener = RemoteStageServer.GetInstance();
            RVPreferencesNetwork.GetInstance().PropertyChanged += NetworkPreferences_PropertyChanged;

            GetStageDisplayPreferences();
        }

        /// <summary>
        /// Double-checked locking. The outer null test skips the lock once the instance exists, and
        /// the inner one stops two threads that both saw null from each building an instance.
        /// </summary>
        public static void Init()
        {
            if (_instance == null)
            {
                lock (_syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new NetworkControlManager();
                    }
                }
            }
        }

        public static NetworkControlManager GetInstance()
        {
            Init();
            return _instance;
        }

        /// <summary>
        /// Gets the machine name.
        /// </summary>
        /// <returns></returns>
        private string GetHostIP()
        {
            string hostName = "";
            // Returns the local host name from DNS, or an empty string if the lookup throws.
            try
            {
                return System.Net.Dns.GetHostName();
            }
            catch (System.Exception)
            { }
            return hostName;
        }
        #endregion

        #region Members

        private NetService m_stageDisplayService = null;

        /// <summary>
        /// True only between a successful Publish and StopPublishStageDisplayInstance. It stops a
        /// second advertisement and is what StartStageDisplayNetwork returns.
        /// </summary>
        private bool _publishing = false;

        private RemoteStageServer _listener;
        /// <summary>
        /// Port taken from the preferences. A value of 0 makes the listener bind a port chosen by
        /// the operating system.
        /// </summary>
        private int _stageDisplayPort = 0;

        private int _masterSlavePortNumber = 0;

        private RVTextStreamConnectionManager _textStreamConnectionManager;

        private RVProNetwork _proNetwork;
        #endregion // Members

        #region Methods

        /// <summary>
        /// Stage display service for the remote remote stage display.
        /// </summary>
        private void DoPublishStageDisplayInstance(int port)
        {
            try
            {
                if (!_publishing)
                {
                    String hostName = GetHostIP();

                    // Advertised in the empty domain, with the ProNetworkName preference as the
                    // instance name and the port the listener really bound.
                    m_stageDisplayService = new NetService("", "_pro4_sd._tcp", RVPreferencesNetwork.GetInstance().ProNetworkName, port);

                    m_stageDisplayService.Publish();
                    // Any failure to create or publish is swallowed and leaves _publishing false,
                    // so the start is reported as failed.
                    _publishing = true;
                }
            }
            catch (DNSServiceException)
            {
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Stops publishing the pro instance
        /// </summary>
        private void StopPublishStageDisplayInstance()
        {
            try
            {
                if (m_stageDisplayService != null)
                {
                    m_stageDisplayService.Stop();
                }

                // Cleared even when no service was created, so a later start publishes again.
                _publishing = false;
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Verifies the bonjour is running
        /// </summary>
        /// <returns></returns>
        private bool CheckBonjourServiceStatus()
        {
            bool status = true;

            bool isServicePresent = false;
            ServiceController[] services = ServiceController.GetServices();

            foreach (ServiceController service in services)
            {
                // Only the service named "Bonjour Service" is checked. It fails only when exactly
                // Stopped, so states such as StartPending pass.
                if (service.ServiceName == "Bonjour Service")
                {
                    isServicePresent = true;
                    if (service.Status == ServiceControllerStatus.Stopped)
                    {
                        status = false;
                    }
                    break;
                }
            }

            // A missing service shows a localized message box before failing, while a stopped one
            // fails without a message.
            if (!isServicePresent)
            {
                LocalizationSettings.CurrentSetting.MessageBoxService.Show(
                    "BONJOUR_NOT_INSTALLED", // Title for the message box
                    "INSTALL_BONJOUR_TO_RUN_REMOTESTAGEDISPLAY", // Message box text
                    MessageBoxButton.OK, // Buttons to display
                    MessageBoxImage.Hand);
                status = false;
            }

            return status;
        }
        
        /// <summary>
        /// Starts the remote stage display service.
        /// </summary>
        private bool StartStageDisplayNetwork()
        {
            // The value is copied because Start takes the port by ref and writes back the port it
            // bound. With 0, for example, it might return 52731, which is then advertised while
            // _stageDisplayPort stays 0.
            int port = _stageDisplayPort;

            // Nothing is started when the listener already runs or Bonjour isn't usable, and false
            // is returned in both cases.
            if (!_listener.IsRunning && CheckBonjourServiceStatus())
            {
                if (_listener.Start(ref port))
                {
                    DoPublishStageDisplayInstance(port);
                }
                else
                {
                    // Notify User of the situation
                    IMessageBoxService messageBoxService = LocalizationSettings.CurrentSetting.MessageBoxService;
                    // The error names the configured port, not the copy passed to Start.
                    MessageBox.Show(string.Format(messageBoxService.GetResourceString("SOCKET_CREATION_FAIL_ENTER_NEW_PORT"), _stageDisplayPort),
                        messageBoxService.GetResourceString("NETWORK_SOCKET_ERROR"),
                        MessageBoxButton.OK,
                        MessageBoxImage.Hand);
                }
                // True only if publishing succeeded. If the listener started but publishing
                // failed, the listener keeps running while false is returned.
                return _publishing;
            }

            return false;
        }

        /// <summary>
        /// Stops the remote stage display service.
        /// </summary>
        private void StopStageDisplayNetwork()
        {
            // Publishing is withdrawn only when the listener was running.
            if (_listener.IsRunning)
            {
                _listener.Stop();
                StopPublishStageDisplayInstance();
            }
        }

        /// <summary>
        /// Get the stage display preferences and start or stop the service.
        /// </summary>
        private void GetStageDisplayPreferences()
        {
            RVPreferencesNetwork networkPreferences = RVPreferencesNetwork.GetInstance();

            // The password is set whether or not the service is enabled, so a later start already
            // has it.
            _listener.Password = networkPreferences.RemoteStageDisplayPassword;

            _stageDisplayPort = RVSerializerHelper.DeserializeInt(networkPreferences.RemoteStageDisplayPort);

            if (networkPreferences.RemoteStageDisplayEnable)
            {
                StartStageDisplayNetwork();
            }
            else
            {
                StopStageDisplayNetwork();
            }
        }

        /// <summary>
        /// Perform a certain operation based on preference properties changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NetworkPreferences_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RVPreferencesNetwork networkPreferences = RVPreferencesNetwork.GetInstance();
            switch (e.PropertyName)
            {
                case "RemoteStageDisplayEnable":
                    if (networkPreferences.RemoteStageDisplayEnable)
                    {
                        StartStageDisplayNetwork();
                        // Writes back whether the listener really runs, so a failed start turns
                        // the option off in the preferences.
                        networkPreferences.RemoteStageDisplayEnable = _listener.IsRunning;
                    }
                    else
                    {
                        StopStageDisplayNetwork();
                    }
                    break;
                case "RemoteStageDisplayPassword":
                    _listener.Password = networkPreferences.RemoteStageDisplayPassword;
                    break;
                case "RemoteStageDisplayPort":
                    string stageDisplayPort = networkPreferences.RemoteStageDisplayPort;
                    uint portIntValue;

                    // An empty, non-numeric or negative port becomes 0.
                    if (!uint.TryParse(stageDisplayPort, out portIntValue))
                    {
                        portIntValue = 0;
                    }

                    // An unchanged port does nothing. Otherwise, for example going from "5000" to
                    // "5001" while enabled, the listener is stopped on 5000 and started on 5001.
                    if (_stageDisplayPort != portIntValue)
                    {
                        _stageDisplayPort = (int) portIntValue;

                        if (networkPreferences.RemoteStageDisplayEnable)
                        {
                            StopStageDisplayNetwork();
                            StartStageDisplayNetwork();
                        }
                    }
                    break;
                case "IsSendSlidesEnabled":
                    if (networkPreferences.IsSendSlidesEnabled)
                    {
                        StartTextStreamService();
                        if (_textStreamConnectionManager != null)
                        {
                            // The preference is set to the service's real state. When no manager
                            // exists, for example after a Bonjour failure, the option is turned
                            // off.
                            networkPreferences.IsSendSlidesEnabled = _textStreamConnectionManager.IsRunning;
                        }
                        else
                        {
                            networkPreferences.IsSendSlidesEnabled = false;
                        }
                    }
                    else
                    {
                        StopTextStreamService();
                    }
                    break;
            }
        }

        /// <summary>
        /// Attaches the command hooks, the network commands and the request handler before calling
        /// Init on the RVProNetwork instance.
        /// </summary>
        public void InitProNetwork()
        {
            _proNetwork = RVProNetwork.GetInstance();
            RVRemoteCommandHooks.Attach();
            RVProNetworkCommands.AttachCommands();
            ProNetworkRequestHandler.Attach(_proNetwork);
            _proNetwork.Init();
        }

        public void StartTextStreamService()
        {
            RVPreferencesNetwork networkPreferences = RVPreferencesNetwork.GetInstance();
            // Uses RVBonjourServiceManager rather than the check above, and reports problems with
            // its own messages.
            RVServiceStatus result = RVBonjourServiceManager.CheckBonjourServiceStatus();
            if (result == RVServiceStatus.Running)
            {
                _textStreamConnectionManager = RVTextStreamConnectionManager.CreateInstance();
                int port = RVSerializerHelper.DeserializeInt(RVPreferencesNetwork.GetInstance().SendSlidesPort);
                // A port of 0 (unset or unparsable) calls the parameterless Start without a guard.
                // An explicit port is guarded, and a failure is logged and shown as a socket error
                // that names that port.
                if (port == 0)
                    _textStreamConnectionManager.Start();
                else
                {
                    try
                    {
                        _textStreamConnectionManager.Start(port);
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.Warning(ex.ToString());
                        IMessageBoxService messageBoxService = LocalizationSettings.CurrentSetting.MessageBoxService;
                        MessageBox.Show(string.Format(messageBoxService.GetResourceString("SOCKET_CREATION_FAIL_ENTER_NEW_PORT"), port),
                        messageBoxService.GetResourceString("NETWORK_SOCKET_ERROR"),
                        MessageBoxButton.OK,
                        MessageBoxImage.Hand);
                    }
                }
            }
            else
            {
                string message = ProPresenter.Common.Resources.LocalizedResources.MSG_BONJOUR_SERVICE_STOPPED;
                // NotFound means Bonjour isn't installed; any other non-running status gets the
                // "stopped" message.
                if (result == RVServiceStatus.NotFound)
                {
                    message = ProPresenter.Common.Resources.LocalizedResources.MSG_BONJOUR_NOT_INSTALLED;
                }
                MessageBox.Show(message);
            }
        }

        public void StopTextStreamService()
        {
            // Disposing and clearing the field makes a second stop do nothing, and lets
            // StartTextStreamService build a new manager.
            if (_textStreamConnectionManager != null)
            {
                _textStreamConnectionManager.Dispose();
                _textStreamConnectionManager = null;
            }
        }

        #endregion // Methods

    }
}
