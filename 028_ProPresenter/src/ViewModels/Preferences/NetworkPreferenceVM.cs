/*
 * Presents the network preference settings as bindable properties, most of them read and written
 * straight through to the static Settings object. HookupLinkedProperties and the constructor pair
 * each Settings property name with a view-model property name, and Settings.PropertyChanged is
 * routed to RaiseLinkedValues so that changes made elsewhere can be raised under the view-model
 * names. Port is the one value held locally: null stands for the default port. A static server
 * state handler, assigned once through AssignServerStateHandler, supplies the live connected port
 * for AutoPort and the API documentation link. ValidatePassword checks the remote passwords, and
 * Serialize copies the current values into the preferences message.
 */
using ProPresenter.Controller.NetworkAPI.Receive;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Preferences;
using Pro.UI.Components;
using Pro.Common.Components;
using Pro.Common.Utility;
using System.Collections.ObjectModel;
using System.Windows.Input;

using static Pro.SerializationInterop.RVProtoData.Preferences.Types.Network.Types;

using INetwork = Pro.SerializationInterop.RVProtoData.Preferences.Types.Network;

namespace ProPresenter.ViewModels.Preferences
{
	// Inside the namespace, so Settings names the network settings rather than the ViewModels.Settings namespace.
	using static ProPresenter.DO.Settings.Network;

	public class NetworkPreferenceVM : LinkedNotifyPropertyChangedBase, INetworkPreferenceVM
	{
        private readonly IPreferenceDialogService _dialogservice;
        /// <summary>
        /// Static, so every instance shares it; set by AssignServerStateHandler, and instances
        /// built before that call are not subscribed to its state changes.
        /// </summary>
        private static IServerStateHandler _serverStateHandler;
        /// <summary>
        /// Null means no explicit port, so the default port is in use.
        /// </summary>
        private int? _port;

        #region Properties
        public bool IsEnableNetwork
        {
            get => Settings.EnableNetwork;
            set
            {
	            // Disabling the network also clears master control, and this happens before
	            // EnableNetwork is written.
	            if (!value)
	            {
		            IsEnableMasterControl = false;
	            }
	            Settings.EnableNetwork = value;
            }
        }
        public string NetworkName
        {
            get => Settings.NetworkName;
            set => Settings.NetworkName = value;
        }
        public int? Port
        {
	        get => _port;
	        // The callback receives the new value n; null stores Settings.DefaultPort, so clearing
	        // the field writes the default rather than nothing.
	        set => SetValue(nameof(Port), ref _port, value, (o, n) =>
	        {
		        Settings.NetworkPort = n ?? Settings.DefaultPort;
	        });
        }
        /// <summary>
        /// A ConnectedPort of 0 means no port is reported, so the default port is shown instead.
        /// </summary>
        public int AutoPort => (_serverStateHandler.State.ConnectedPort != 0 ? _serverStateHandler.State.ConnectedPort : Settings.DefaultPort);
        public string IpAddress => (Settings.LocalIPAddress);

        public bool IsEnableMasterControl
        {
            get => Settings.EnableMasterControl;
            set => Settings.EnableMasterControl = value;
        }

        public ObservableCollection<string> MasterControlNodeType { get; }

        public bool IsEnableProPresenterRemote
        {
            get => Settings.EnableProRemote;
            set => Settings.EnableProRemote = value;
        }
        public bool IsController
        {
            get => Settings.EnableProRemoteController;
            set => Settings.EnableProRemoteController = value;
        }
        public bool IsObserver
        {
            get => Settings.EnableProRemoteObserver;
            set => Settings.EnableProRemoteObserver = value;
        }
        public bool IsEnableStageDisplayApp
        {
            get => Settings.EnableRemoteStageDisplay;
            set => Settings.EnableRemoteStageDisplay = value;
        }

        public string ControllerPassword
        {
            get => Settings.ProRemoteControllerPassword;
            set => Settings.ProRemoteControllerPassword = value;
        }

        public string ObserverPassword
        {
            get => Settings.ProRemoteObserverPassword;
            set => Settings.ProRemoteObserverPassword = value;
        }

        public string StageDisplayAppPwd
        {
           get => Settings.RemoteStageDisplayPassword;
           set => Settings.RemoteStageDisplayPassword = value;
        }

        public INetworkLinkVM NetworkLinkVM { get; }
        #endregion
        /// <summary>
        /// A new RelayCommand is built on every read; it can execute only while the network is
        /// enabled.
        /// </summary>
        public ICommand APIDocumentationCommand => new RelayCommand(() =>
		                                                  {
			                                                  string portSection = _serverStateHandler.State.ConnectedPort == 0 ? string.Empty : $":{_serverStateHandler.State.ConnectedPort}";
			                                                  ProcessHelper.StartProcess("http://" + IpAddress + portSection + "/v1/doc", null);
		                                                  },
		                                                  () =>  IsEnableNetwork
			                                                  );
		public NetworkPreferenceVM(INetworkLinkVM networkLinkVM, IPreferenceDialogService dialogservice = null)
        {
	        MasterControlNodeType = new ObservableCollection<string>();
	        HookupLinkedProperties();
			_dialogservice = dialogservice ?? new PreferenceDialogService();
			NetworkLinkVM = networkLinkVM;
			LinkProperties(nameof(Settings.LocalIPAddress), nameof(IpAddress));
			// nameof does not evaluate its operand, so this yields "ConnectedPort" even while the
			// handler is still null.
			LinkProperties(nameof(_serverStateHandler.State.ConnectedPort), nameof(AutoPort));
			// A stored port equal to the default is shown as an empty field (null), matching the
			// Port setter, which turns null back into the default.
			_port = Settings.NetworkPort != Settings.DefaultPort ? Settings.NetworkPort : (int?) null;
            if (_serverStateHandler != null)
            {
				// Server state changes go through the same RaiseLinkedValues handler, so a
				// ConnectedPort change raises AutoPort.
				_serverStateHandler.State.PropertyChanged += RaiseLinkedValues;
            }
		}

        internal static void AssignServerStateHandler(IServerStateHandler serverStateHandler)
        {
            // Only the first assignment is kept, and later calls are ignored.
            if (_serverStateHandler == null)
            {
                _serverStateHandler = serverStateHandler;               
		    }
	    }

	    /// <summary>
	    /// Must run before values are read from Settings so that change notifications map to these
	    /// property names.
	    /// </summary>
	    void HookupLinkedProperties()
        {
            LinkProperties(nameof(Settings.EnableNetwork), nameof(IsEnableNetwork));
            LinkProperties(nameof(Settings.NetworkName), nameof(NetworkName));
            LinkProperties(nameof(Settings.NetworkPort), nameof(Port));
            LinkProperties(nameof(Settings.EnableMasterControl), nameof(IsEnableMasterControl));
            LinkProperties(nameof(Settings.EnableProRemote), nameof(IsEnableProPresenterRemote));
            LinkProperties(nameof(Settings.EnableProRemoteController), nameof(IsController));
            LinkProperties(nameof(Settings.EnableProRemoteObserver), nameof(IsObserver));
            LinkProperties(nameof(Settings.EnableRemoteStageDisplay), nameof(IsEnableStageDisplayApp));
            LinkProperties(nameof(Settings.ProRemoteControllerPassword), nameof(ControllerPassword));
            LinkProperties(nameof(Settings.ProRemoteObserverPassword), nameof(ObserverPassword));
            LinkProperties(nameof(Settings.RemoteStageDisplayPassword), nameof(StageDisplayAppPwd));
            Settings.PropertyChanged += RaiseLinkedValues;
        }

		/// <summary>
		/// Returns true when the network is off or the remote controller is not enabled. Otherwise
		/// it shows a dialog and returns false if the controller password is empty, or if the
		/// observer is enabled and both passwords match. An empty observer password on its own is
		/// accepted.
		/// </summary>
		public bool ValidatePassword()
		{
			if (!IsEnableNetwork)
			{
				return true;
			}

			if (IsEnableProPresenterRemote && IsController)
			{
				if (string.IsNullOrEmpty(ControllerPassword))
				{
					_dialogservice.ShowPasswordRequired();
					return false;
				}
				if (IsObserver && ControllerPassword == ObserverPassword)
				{
					_dialogservice.ShowPasswordIdentical();
					return false;
				}
			}
			return true;
		}

        public INetwork Serialize()
        {
	        return new INetwork
	        {
		        Network_ = new Pro.SerializationInterop.RVProtoData.Preferences.Types.Network.Types.Network
		        {
			        Enable = IsEnableNetwork,
			        Name = NetworkName,
			        Port = (uint)(Port ?? 0)
		        },
		        Remotes = new Remotes
		        {
			        ProRemote = new Remotes.Types.ProRemote
			        {
				        Enable = IsEnableProPresenterRemote,
				        EnableController = IsController,
				        ControllerPassword = ControllerPassword,
				        EnableObserver = IsObserver,
				        ObserverPassword = ObserverPassword
			        },
			        StageApp = new Remotes.Types.StageApp
			        {
				        Enable = IsEnableStageDisplayApp,
				        Password = StageDisplayAppPwd
			        }
		        },
		        Link = new Pro.SerializationInterop.RVProtoData.Preferences.Types.Network.Types.Link
		        {
			        Enable = NetworkLinkVM.Enabled, 
			        LinkGroup = NetworkLinkVM.GroupName
		        }
	        };
        }
	}
}
