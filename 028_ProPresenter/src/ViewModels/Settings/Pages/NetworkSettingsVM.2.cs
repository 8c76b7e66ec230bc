/*
 * Backs the network settings page by exposing the values held by an INetwork object and the live
 * server state as bindable properties. It also opens help and API documentation links, and stops
 * the user from leaving the page while ProRemote V2 is on without a password. The PropertyLink and
 * ActionLink attributes pair properties of _network and _serverState with properties and methods
 * here, and the constructor calls AddPropertyLinks to set them up. Port entries use null to mean
 * the default port; ToEntry and the OnPortChanged handlers convert between the two forms.
 * Serialize packs the current values into a Preferences network message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Media;

using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.HTTP;
using Pro.DO;
using Pro.SerializationInterop.RVProtoData;
using Pro.UI.Controls;
using Pro.UI.Themes;

using System.Collections.ObjectModel;
using Pro.Localization.Services;
using Application = System.Windows.Application;
using Cursors = System.Windows.Input.Cursors;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.Controller.NetworkAPI.Receive;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.ViewModels.Settings.Pages.Network;
using ProPresenter.ViewModels.Settings.Pages.UserExperience;
using ProPresenter.ViewModels.Settings.Search;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.SourceGenerator.Attributes;

namespace ProPresenter.ViewModels.Settings.Pages
{
    [Disposable]
    public partial class NetworkSettingsVM : ObservableObject, INetworkSettingsVM
    {
        /// <summary>
        /// Each PropertyLink pairs an INetwork property with a property of this class. Each
        /// ActionLink names what runs when that INetwork property changes. Port changes resync the
        /// nullable entries. EnableNetwork also refreshes whether the API documentation command can
        /// run. EnableNetwork, EnableProRemoteV2 and the V2 password all re-run ValidateCanExit.
        /// </summary>
        [PropertyLink(nameof(INetwork.NetworkName), nameof(INetwork.NetworkName))]
        [PropertyLink(nameof(INetwork.NetworkPort), nameof(Port))]
        [ActionLink(nameof(INetwork.NetworkPort), nameof(SyncPortFromNetwork))]
        [PropertyLink(nameof(INetwork.AutoReselectPort), nameof(AutoReselectPort))]
        [PropertyLink(nameof(INetwork.EnableMasterControl), nameof(EnableMasterControl))]
        [PropertyLink(nameof(INetwork.EnableRemoteStageDisplay), nameof(EnableStageApp))]
        [PropertyLink(nameof(INetwork.RemoteStageDisplayPassword), nameof(StageAppPassword))]
        [PropertyLink(nameof(INetwork.EnableTcpConnection), nameof(EnableTcpConnection))]
        [PropertyLink(nameof(INetwork.TcpConnectionPort), nameof(TcpConnectionPort))]
        [ActionLink(nameof(INetwork.TcpConnectionPort), nameof(SyncTcpConnectionPortFromNetwork))]
        [PropertyLink(nameof(INetwork.EnableProRemoteV2), nameof(EnableProRemoteV2))]
        [PropertyLink(nameof(INetwork.ProRemoteV2Password), nameof(ProRemoteV2Password))]
        [PropertyLink(nameof(INetwork.EnableNetwork), nameof(EnableNetwork))]
        [ActionLink(nameof(INetwork.EnableNetwork), $"{nameof(ApiDocumentationCommand)}.{nameof(IRelayCommand.NotifyCanExecuteChanged)}")]
        [ActionLink(nameof(INetwork.EnableNetwork), nameof(ValidateCanExit))]
        [ActionLink(nameof(INetwork.EnableProRemoteV2), nameof(ValidateCanExit))]
        [ActionLink(nameof(INetwork.ProRemoteV2Password), nameof(ValidateCanExit))]
        private readonly INetwork _network;
        private readonly INetworkDialogService _dialogService;
        private readonly ILocalization _localization;

        /// <summary>
        /// None means networking is off. PasswordRequired means ProRemote V2 is on with an empty
        /// password. Valid covers every other case. CanExit accepts both None and Valid.
        /// </summary>
        private enum ProRemotePasswordValidType
        {
            None,
            Valid,
            PasswordRequired,
        }

        private readonly IHyperlinkService _hyperlinkService;
        
        public IEnumerable<ISettingsSearchPageField> Fields { get; }
        public ISettingsSearchPageField PageField { get; }

        public IEnumerable<ISettingsSearchPage> SubPages { get; }

        /// <summary>
        /// A change of the local IP refreshes IpAddress and the API documentation command's
        /// availability. Changes of the connected ports refresh AutoPort and TcpConnectionAutoPort.
        /// </summary>
        [PropertyLink(nameof(ServerState.LocalIPAddress), nameof(IpAddress))]
        [ActionLink(nameof(ServerState.LocalIPAddress), $"{nameof(ApiDocumentationCommand)}.{nameof(IRelayCommand.NotifyCanExecuteChanged)}")]
        [PropertyLink(nameof(ServerState.ConnectedPort), nameof(AutoPort))]
        [PropertyLink(nameof(ServerState.TcpConnectedPort), nameof(TcpConnectionAutoPort))]
        private readonly ServerState _serverState;

        /// <summary>
        /// Null when the network port equals DefaultPort. Setting this writes through to _network
        /// via OnPortChanged.
        /// </summary>
        [ObservableProperty]
        private int? _port;

        /// <summary>
        /// Raised after the password-required dialog so the view can move focus to the password
        /// field.
        /// </summary>
        [ObservableProperty]
        private bool _proRemoteV2PasswordNeedFocus;

        /// <summary>
        /// Same null-for-default rule as Port, written through by OnTcpConnectionPortChanged.
        /// </summary>
        [ObservableProperty]
        private int? _tcpConnectionPort;

        private readonly IWebSourceProvider _webSourceProvider;

        public string Name { get; }
        public ISettingsItemVM? Parent => null;
        public bool EnableNetwork
        {
            get => _network.EnableNetwork;
            set => _network.EnableNetwork = value;
        }

        public string NetworkName
        {
            get => _network.NetworkName;
            set => _network.NetworkName = value;
        }

        /// <summary>
        /// A ConnectedPort of 0 shows DefaultPort instead. For example, 0 shows the default, while
        /// 50001 shows 50001.
        /// </summary>
        public int AutoPort => _serverState.ConnectedPort == 0 ? _network.DefaultPort : _serverState.ConnectedPort;

        public bool AutoReselectPort
        {
            get => _network.AutoReselectPort;
            set => _network.AutoReselectPort = value;
        }

        /// <summary>
        /// Empty when the server reports no local address, which also disables the API
        /// documentation command.
        /// </summary>
        public string IpAddress => _serverState.LocalIPAddress ?? string.Empty;

        public bool EnableMasterControl
        {
            get => _network.EnableMasterControl;
            set => _network.EnableMasterControl = value;
        }

        public bool EnableProRemoteV2
        {
            get => _network.EnableProRemoteV2;
            set => _network.EnableProRemoteV2 = value;
        }

        public bool EnableStageApp
        {
            get => _network.EnableRemoteStageDisplay;
            set => _network.EnableRemoteStageDisplay = value;
        }

        public string ProRemoteV2Password
        {
            get => _network.ProRemoteV2Password;
            set => _network.ProRemoteV2Password = value;
        }

        public string StageAppPassword
        {
            get => _network.RemoteStageDisplayPassword;
            set => _network.RemoteStageDisplayPassword = value;
        }

        public bool EnableTcpConnection
        {
            get => _network.EnableTcpConnection;
            set => _network.EnableTcpConnection = value;
        }

        /// <summary>
        /// Unlike AutoPort, this has no fallback to DefaultPort, so a value of 0 is shown as is.
        /// </summary>
        public int TcpConnectionAutoPort => _serverState.TcpConnectedPort;

        [RelayCommand(CanExecute = nameof(CanOpenApiDocumentation))]
        private void ApiDocumentation()
        {
            var ipAndPort = _serverState.ConnectedPort == 0 ? "" : $":{_serverState.ConnectedPort}";
            var uriBuilder = new UriBuilder($"{IpAddress}{ipAndPort}/v1/doc")
            {
                Scheme = Uri.UriSchemeHttp
            };

            _hyperlinkService.OpenLocal(uriBuilder.Uri);
        }

        /// <summary>
        /// Re-evaluated through the ActionLinks on EnableNetwork and LocalIPAddress, since the
        /// command does not watch these itself.
        /// </summary>
        private bool CanOpenApiDocumentation() => EnableNetwork && !string.IsNullOrEmpty(IpAddress);

        [RelayCommand]
        private void TcpIpHelp()
        {
            // Each help command asks the web source provider for the link of its resource type and
            // opens it.
            var link = _webSourceProvider.GenerateLink(ResourceType.TcpIp);
            _hyperlinkService.Open(link);
        }

        [RelayCommand]
        private void ProremoteHelp()
        {
            var link = _webSourceProvider.GenerateLink(ResourceType.ProRemote);
            _hyperlinkService.Open(link);
        }

        [RelayCommand]
        private void ProremoteLegacyHelp()
        {
            var link = _webSourceProvider.GenerateLink(ResourceType.ProRemoteLegacyPackage);
            _hyperlinkService.Open(link);
        }

        /// <summary>
        /// A new value for each instance.
        /// </summary>
        public Guid ID { get; } = Guid.NewGuid();

        public System.Windows.Media.Brush Background => SettingsListItemConstants.Blue;

        public ObservableCollection<string> MasterControlNodeType { get; } = new ObservableCollection<string>();

        public ImageSource Icon => Icons.GetIcon(Icons.SettingsNetwork);

        public bool IsNavigable => true;

        /// <summary>
        /// Reads the cached result of ValidateCanExit rather than recomputing it.
        /// </summary>
        public bool CanExit => _proRemoteV2PasswordValidType == ProRemotePasswordValidType.Valid || _proRemoteV2PasswordValidType == ProRemotePasswordValidType.None;

        /// <summary>
        /// Starts as Valid, so CanExit is true until ValidateCanExit first runs.
        /// </summary>
        private ProRemotePasswordValidType _proRemoteV2PasswordValidType = ProRemotePasswordValidType.Valid;

        public INetworkLinkVM NetworkLinkVM { get; }

        /// <summary>
        /// The fields are assigned before AddPropertyLinks so that the linked handlers find
        /// _network and _serverState set. Name must be set before CreatePageField uses it.
        /// </summary>
        public NetworkSettingsVM(INetworkLinkVM networkLinkVM, ILocalization localization, INetwork network, IHyperlinkService hyperlinkService, INetworkDialogService dialogService, IServerStateHandler serverStateHandler, IWebSourceProvider webSourceProvider, ISettingsSearchFactory settingsSearchFactory)
        {
            _dialogService = dialogService;
            NetworkLinkVM = networkLinkVM;
            _localization = localization;
            _network = network;
            _hyperlinkService = hyperlinkService;
            _serverState = serverStateHandler.State;
            _webSourceProvider = webSourceProvider;

            // Makes this page the parent of the link sub-page.
            NetworkLinkVM.SetParent(this);
            // Assigns the backing fields directly, so OnPortChanged and OnTcpConnectionPortChanged
            // do not run and write back during construction. A port equal to DefaultPort starts as
            // null.
            _port = _network.NetworkPort != _network.DefaultPort ? _network.NetworkPort : null;
            _tcpConnectionPort = _network.TcpConnectionPort != _network.DefaultPort ? _network.TcpConnectionPort : null;

            Name = _localization.Get("SETTINGS_NETWORK_PAGE_title");

            AddPropertyLinks();

            PageField = settingsSearchFactory.CreatePageField(Name, this);

            // This page has a single sub-page, the network link view model.
            SubPages = NetworkLinkVM.ToEnumerable();
            // Search fields are gathered per localization key in page order. The page-title entry
            // carries PageField.
            Fields = settingsSearchFactory.GetFields("SETTINGS_NETWORK_PAGE_title", this, false, PageField)
                .Concat(settingsSearchFactory.GetFields("SETTINGS_NETWORK_ENABLE_NETWORK_title", this))
                .Concat(settingsSearchFactory.GetFields("SETTINGS_NETWORK_NETWORK_NAME_title", this))
                .Concat(settingsSearchFactory.GetFields("SETTINGS_NETWORK_IP_ADDRESS_title", this))
                .Concat(settingsSearchFactory.GetFields("SETTINGS_NETWORK_PORT_title", this))
                .Concat(settingsSearchFactory.GetFields("SETTINGS_NETWORK_AUTO_RESELECT_PORT_title", this))
                .Concat(settingsSearchFactory.GetFields("SETTINGS_NETWORK_PROREMOTE_V2_HEADER_title", this))
                .Concat(settingsSearchFactory.GetFields("SETTINGS_NETWORK_STAGE_APP_HEADER_title", this))
                .Concat(settingsSearchFactory.GetFields("SETTINGS_NETWORK_ENABLE_STAGE_APP_title", this))
                .Concat(settingsSearchFactory.GetFields("SETTINGS_NETWORK_TCP_HEADER_title", this))
                .Concat(settingsSearchFactory.GetFields("SETTINGS_NETWORK_ENABLE_TCP_CONNECTION_title", this))
                .Concat(settingsSearchFactory.GetFields("SETTINGS_NETWORK_TCP_CONNECTION_PORT_title", this))
                .Concat(settingsSearchFactory.GetFields("SETTINGS_NETWORK_API_DOCUMENTATION_BUTTON_title", this, true));
        }

        /// <summary>
        /// The flag is cleared first so that setting it to true again raises a change even if it
        /// was already true. Only PasswordRequired shows a dialog; None and Valid do nothing.
        /// </summary>
        public void PromptUnableToExit()
        {
            ProRemoteV2PasswordNeedFocus = false;

            switch (_proRemoteV2PasswordValidType)
            {
                case ProRemotePasswordValidType.PasswordRequired:
                    _dialogService.ShowPasswordRequired();
                    ProRemoteV2PasswordNeedFocus = true;
                    break;
            }
        }

        /// <summary>
        /// Recomputes the cached state and notifies bindings that CanExit may have changed.
        /// </summary>
        public void ValidateCanExit()
        {
            _proRemoteV2PasswordValidType = GetProRemoteV2PasswordValidType();
            OnPropertyChanged(nameof(CanExit));
        }

        /// <summary>
        /// With the network on, V2 on and an empty password, the result is PasswordRequired. With
        /// the network off, the result is None, whatever the V2 settings are.
        /// </summary>
        private ProRemotePasswordValidType GetProRemoteV2PasswordValidType()
        {
            if (!EnableNetwork)
                return ProRemotePasswordValidType.None;

            return EnableProRemoteV2 && string.IsNullOrEmpty(ProRemoteV2Password) ? ProRemotePasswordValidType.PasswordRequired : ProRemotePasswordValidType.Valid;
        }

        /// <summary>
        /// Runs when INetwork.NetworkPort changes. It converts the new value to the nullable entry
        /// form, and the generated Port setter then calls OnPortChanged.
        /// </summary>
        private void SyncPortFromNetwork()
        {
            Port = ToEntry(_network.NetworkPort);
        }

        /// <summary>
        /// TCP counterpart of SyncPortFromNetwork, run when INetwork.TcpConnectionPort changes.
        /// </summary>
        private void SyncTcpConnectionPortFromNetwork()
        {
            TcpConnectionPort = ToEntry(_network.TcpConnectionPort);
        }

        /// <summary>
        /// If DefaultPort is D, then D maps to null and any other port maps to itself.
        /// </summary>
        private int? ToEntry(int port)
        {
            return port == _network.DefaultPort ? null : port;
        }

        /// <summary>
        /// Clearing the entry (null) stores DefaultPort, so an empty field means the default port.
        /// </summary>
        partial void OnPortChanged(int? oldValue, int? newValue)
        {
            _network.NetworkPort = newValue ?? _network.DefaultPort;
        }

        /// <summary>
        /// Same null-to-DefaultPort rule for the TCP connection port.
        /// </summary>
        partial void OnTcpConnectionPortChanged(int? oldValue, int? newValue)
        {
            _network.TcpConnectionPort = newValue ?? _network.DefaultPort;
        }

        /// <summary>
        /// Port is written as 0 when the entry is null, not as DefaultPort. Only the network, Stage
        /// App and link settings are packed; the TCP, ProRemote V2 and master control values are
        /// not.
        /// </summary>
        public Preferences.Types.Network Serialize()
        {
            return new Preferences.Types.Network
            {
                Network_ = new Preferences.Types.Network.Types.Network
                {
                    Enable = EnableNetwork,
                    Name = NetworkName,
                    Port = (uint)(Port ?? 0)
                },
                Remotes = new Preferences.Types.Network.Types.Remotes
                {
                    StageApp = new Preferences.Types.Network.Types.Remotes.Types.StageApp
                    {
                        Enable = EnableStageApp,
                        Password = StageAppPassword,
                    },
                },
                Link = new Preferences.Types.Network.Types.Link
                {
                    Enable = NetworkLinkVM.Enabled,
                    LinkGroup = NetworkLinkVM.GroupName,
                },
            };
        }
    }
}
