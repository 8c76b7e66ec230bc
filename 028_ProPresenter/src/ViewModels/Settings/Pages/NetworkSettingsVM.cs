/*
 * Backs the network settings page. Most settings pass straight through to the injected INetwork,
 * and the read-only address and ports come from the server's state. Attributes on those two fields
 * pair their source properties with properties and methods here, and the constructor calls
 * AddPropertyLinks once every field is set. Port entries are nullable, with null meaning the
 * default port, and edits are written back to INetwork. A ConnectedAppsVM for API access is
 * created only while it is shown and is disposed once it is hidden and idle; its CanClose and a
 * ProRemote password check together decide CanExit.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Media;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Components;
using Pro.Common.HTTP;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Localization.Services;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.Controller.NetworkAPI.Receive;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Web;
using ProPresenter.UI;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.ConnectedApps;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.ViewModels.ConnectedApps;
using ProPresenter.ViewModels.Settings.Pages.Network;
using ProPresenter.ViewModels.Settings.Search;
using INetworkLinkVM = ProPresenter.UI.ViewModels.Settings.Pages.INetworkLinkVM;
using NetworkPreferences = Pro.SerializationInterop.RVProtoData.Preferences.Types.Network;

namespace ProPresenter.ViewModels.Settings.Pages;

[Disposable]
public partial class NetworkSettingsVM
	: ObservableObject,
		INetworkSettingsVM
{
	private readonly INetworkDialogService _dialogService;
	private readonly ILocalization _localization;
	private readonly Func<ConnectedAppsVM> _createApiAccess;
	/// <summary>
	/// Null while API access has not been shown, or after SyncApiAccessLifetime has disposed it;
	/// CanExit treats null as closable.
	/// </summary>
	private ConnectedAppsVM? _apiAccess;
	/// <summary>
	/// Visibility flags for the API access view and the token view; either one keeps _apiAccess
	/// alive.
	/// </summary>
	private bool _apiAccessVisible;
	private bool _apiTokenVisible;

	/// <summary>
	/// Each PropertyLink pairs an INetwork property with a property here. Each ActionLink names
	/// what to run when that property changes: port changes resync the nullable entries, and
	/// changes to EnableNetwork, EnableProRemoteV2 or the password rerun ValidateCanExit so CanExit
	/// stays current.
	/// </summary>
	[PropertyLink(nameof(INetwork.NetworkName), nameof(NetworkName))]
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
	[ActionLink(nameof(INetwork.EnableNetwork), "ApiDocumentationCommand.NotifyCanExecuteChanged")]
	[ActionLink(nameof(INetwork.EnableNetwork), nameof(ValidateCanExit))]
	[ActionLink(nameof(INetwork.EnableProRemoteV2), nameof(ValidateCanExit))]
	[ActionLink(nameof(INetwork.ProRemoteV2Password), nameof(ValidateCanExit))]
	private readonly INetwork _network;

	private readonly IHyperlinkService _hyperlinkService;

	/// <summary>
	/// LocalIPAddress changes also recheck the documentation command, because its CanExecute
	/// depends on IpAddress.
	/// </summary>
	[PropertyLink(nameof(ServerState.LocalIPAddress), nameof(IpAddress))]
	[ActionLink(nameof(ServerState.LocalIPAddress), "ApiDocumentationCommand.NotifyCanExecuteChanged")]
	[PropertyLink(nameof(ServerState.ConnectedPort), nameof(AutoPort))]
	[PropertyLink(nameof(ServerState.TcpConnectedPort), nameof(TcpConnectionAutoPort))]
	private readonly ServerState _serverState;

	private readonly IWebSourceProvider _webSourceProvider;

	public Guid ID { get; }
	public IEnumerable<ISettingsSearchPageField> Fields { get; }
	public ISettingsSearchPageField PageField { get; }
	public IEnumerable<ISettingsSearchPage> SubPages { get; }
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
	/// A ConnectedPort of 0 means no port is in use yet, so the default is shown instead: 0 gives
	/// DefaultPort, while 50001 gives 50001.
	/// </summary>
	public int AutoPort =>
		_serverState.ConnectedPort != 0
			? _serverState.ConnectedPort
			: _network.DefaultPort;

	public bool AutoReselectPort
	{
		get => _network.AutoReselectPort;
		set => _network.AutoReselectPort = value;
	}

	/// <summary>
	/// An empty string here disables the API documentation command.
	/// </summary>
	public string IpAddress => _serverState.LocalIPAddress ?? string.Empty;

	public bool EnableMasterControl
	{
		get => _network.EnableMasterControl;
		set => _network.EnableMasterControl = value;
	}

	public ObservableCollection<string> MasterControlNodeType { get; }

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
	/// Unlike AutoPort, this has no fallback, so it reads 0 when the server reports no TCP port.
	/// </summary>
	public int TcpConnectionAutoPort => _serverState.TcpConnectedPort;

	public INetworkLinkVM NetworkLinkVM { get; }

	[RelayCommand(CanExecute = nameof(CanOpenApiDocumentation))]
	private void ApiDocumentation()
	{
		var port = _serverState.ConnectedPort == 0 ? "" : $":{_serverState.ConnectedPort}";
		var uriBuilder = new UriBuilder($"{IpAddress}{port}/v1/doc")
		{
			Scheme = Uri.UriSchemeHttp
		};

		_hyperlinkService.OpenLocal(uriBuilder.Uri);
	}

	/// <summary>
	/// Re-evaluated when EnableNetwork or LocalIPAddress change, through the ActionLinks above.
	/// </summary>
	private bool CanOpenApiDocumentation()
		=> EnableNetwork && !string.IsNullOrEmpty(IpAddress);

	[RelayCommand]
	private void TcpIpHelp()
		=> _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.HelpTcpIp));

	[RelayCommand]
	private void ProremoteHelp()
		=> _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.HelpProRemote));

	public IConnectedAppsVM? ApiAccess => _apiAccess;
	public ApiActivitySettingsVM ApiActivity { get; }
	IApiActivitySettingsVM INetworkSettingsVM.ApiActivity => ApiActivity;

	public ApiTokenSettingsVM ApiToken { get; }
	IApiTokenSettingsVM INetworkSettingsVM.ApiToken => ApiToken;

	public void SetApiAccessVisible(bool visible)
	{
		_apiAccessVisible = visible;
		SyncApiAccessLifetime();
	}

	/// <summary>
	/// Handed to ApiToken in the constructor, so the token view reports its own visibility here.
	/// </summary>
	private void SetApiTokenVisible(bool visible)
	{
		_apiTokenVisible = visible;
		SyncApiAccessLifetime();
	}

	/// <summary>
	/// Creates or disposes _apiAccess to match visibility and state. It is called when either
	/// view's visibility changes and when Creating or HasSecret change.
	/// </summary>
	private void SyncApiAccessLifetime()
	{
		// The handler is subscribed and ApiToken attached before RefreshCommand runs, so changes
		// raised by the refresh are already seen.
		if (_apiAccessVisible && _apiAccess == null)
		{
			_apiAccess = _createApiAccess();
			_apiAccess.PropertyChanged += OnApiAccessChanged;
			ApiToken.Attach(_apiAccess);
			OnPropertyChanged(nameof(ApiAccess));
			_apiAccess.RefreshCommand.Execute(null);

			return;
		}

		// Both views must be hidden, and no creation or unshown secret may be pending. Otherwise
		// the instance is kept, and a later Creating or HasSecret change runs this check again.
		if (!_apiAccessVisible
			&& !_apiTokenVisible
			&& _apiAccess is { Creating: false, HasSecret: false } disposableAccess)
		{
			// The field is cleared and the handler removed before Dispose, so nothing raised while
			// disposing reaches OnApiAccessChanged.
			_apiAccess = null;
			disposableAccess.PropertyChanged -= OnApiAccessChanged;
			ApiToken.Attach(null);
			disposableAccess.Dispose();
			OnPropertyChanged(nameof(ApiAccess));
			// With _apiAccess null, CanExit no longer depends on CanClose, so it may have changed.
			OnPropertyChanged(nameof(CanExit));
		}
	}

	private void OnApiAccessChanged(object? sender, PropertyChangedEventArgs args)
	{
		// CanClose feeds CanExit directly. Creating and HasSecret decide whether a hidden instance
		// can now be disposed.
		if (args.PropertyName == nameof(ConnectedAppsVM.CanClose))
		{
			OnPropertyChanged(nameof(CanExit));
			return;
		}

		if (args.PropertyName is nameof(ConnectedAppsVM.Creating)
			or nameof(ConnectedAppsVM.HasSecret))
			SyncApiAccessLifetime();
	}

	[RelayCommand]
	private void ProremoteLegacyHelp()
		=> _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.HelpProRemoteClassic));

	public Brush Background => SettingsListItemConstants.Blue;
	public ImageSource Icon => Pro.UI.Themes.Icons.GetIcon(Pro.UI.Themes.Icons.SettingsNetwork);
	public bool IsNavigable => true;

	/// <summary>
	/// True only when API access is absent or closable, and the ProRemote password state is Valid
	/// or None.
	/// </summary>
	public bool CanExit =>
		(_apiAccess?.CanClose ?? true)
		&& (_proRemoteV2PasswordValidType == ProRemotePasswordValidType.Valid
		|| _proRemoteV2PasswordValidType == ProRemotePasswordValidType.None);

	private enum ProRemotePasswordValidType
	{
		None,
		Valid,
		PasswordRequired
	}

	/// <summary>
	/// Recomputed only by ValidateCanExit, so it lags behind the settings until one of the linked
	/// changes runs that method.
	/// </summary>
	private ProRemotePasswordValidType _proRemoteV2PasswordValidType;

	public NetworkSettingsVM(
		INetworkLinkVM networkLinkVM,
		ILocalization localization,
		INetwork network,
		IHyperlinkService hyperlinkService,
		INetworkDialogService dialogService,
		IServerStateHandler serverStateHandler,
		IWebSourceProvider webSourceProvider,
		ISettingsSearchFactory settingsSearchFactory,
		Func<ConnectedAppsVM> createApiAccess
	)
	{
		// Starts as Valid rather than being computed, so CanExit starts true as far as the
		// password is concerned.
		_proRemoteV2PasswordValidType = ProRemotePasswordValidType.Valid;

		ID = Guid.NewGuid();

		MasterControlNodeType = [];

		_createApiAccess = createApiAccess;

		_dialogService = dialogService;

		NetworkLinkVM = networkLinkVM;

		_localization = localization;

		_network = network;

		_hyperlinkService = hyperlinkService;

		_serverState = serverStateHandler.State;

		_webSourceProvider = webSourceProvider;

		NetworkLinkVM.SetParent(this);

		ApiActivity = new(localization, createApiAccess);
		ApiActivity.SetParent(this);

		ApiToken = new(SetApiTokenVisible);
		ApiToken.SetParent(this);

		// The backing field is set directly, so OnPortChanged does not run and nothing is written
		// back during construction. A port equal to DefaultPort shows as an empty entry.
		_port = _network.NetworkPort != _network.DefaultPort
			? _network.NetworkPort
			: null;

		// The TCP port is also compared with NetworkDefaultPort, the same default as the main
		// port.
		_tcpConnectionPort = _network.TcpConnectionPort != _network.DefaultPort
			? _network.TcpConnectionPort
			: null;

		Name = _localization.Get("SETTINGS_NETWORK_PAGE_title");

		// Must run after _network and _serverState are assigned, because the links read from them.
		AddPropertyLinks();

		PageField = settingsSearchFactory.CreatePageField(Name, this);
		SubPages =
		[
			NetworkLinkVM,
			ApiActivity
		];

		// Each localization key yields search fields for one page control; the page title's fields
		// are linked to PageField.
		Fields = settingsSearchFactory
		.GetFields("SETTINGS_NETWORK_PAGE_title", this, isComponent: false, linkedField: PageField)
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
			.Concat(settingsSearchFactory.GetFields("SETTINGS_NETWORK_API_DOCUMENTATION_BUTTON_title", this));
	}

	/// <summary>
	/// Stops when API access refuses to close. If API access is absent or closes, the method goes
	/// on to the password check.
	/// </summary>
	public void PromptUnableToExit()
	{
		if (_apiAccess?.TryClose() == false)
			return;

		// The flag is reset before being set, so a true value raises a change again and focus
		// moves back to the password box.
		ProRemoteV2PasswordNeedFocus = false;

		if (_proRemoteV2PasswordValidType == ProRemotePasswordValidType.PasswordRequired)
		{
			_dialogService.ShowPasswordRequired();
			ProRemoteV2PasswordNeedFocus = true;
		}
	}

	public void ValidateCanExit()
	{
		_proRemoteV2PasswordValidType = GetProRemoteV2PasswordValidType();
		OnPropertyChanged(nameof(CanExit));
	}

	/// <summary>
	/// For example, with network on, ProRemote V2 on and an empty password, the result is
	/// PasswordRequired. With network off, the result is None whatever the other settings are.
	/// </summary>
	private ProRemotePasswordValidType GetProRemoteV2PasswordValidType()
	{
		if (EnableNetwork is false)
			return ProRemotePasswordValidType.None;

		if (EnableProRemoteV2
			&& string.IsNullOrEmpty(ProRemoteV2Password))
			return ProRemotePasswordValidType.PasswordRequired;

		return ProRemotePasswordValidType.Valid;
	}

	[ObservableProperty]
	private int? _port;

	[ObservableProperty]
	private bool _proRemoteV2PasswordNeedFocus;

	[ObservableProperty]
	private int? _tcpConnectionPort;

	/// <summary>
	/// Writes only the network name, port, stage app and link settings. A null Port, meaning the
	/// default, is stored as 0.
	/// </summary>
	public NetworkPreferences Serialize()
	{
		return new NetworkPreferences
		{
			Network_ = new()
			{
				Enable = EnableNetwork,
				Name = NetworkName,
				Port = (uint)(Port ?? 0),
			},

			Remotes = new()
			{
				StageApp = new()
				{
					Enable = EnableStageApp,
					Password = StageAppPassword
				}
			},

			Link = new Pro.SerializationInterop.RVProtoData.Preferences.Types.Network.Types.Link
			{
				Enable = NetworkLinkVM.Enabled,
				LinkGroup = NetworkLinkVM.GroupName,
			}
		};
	}

	/// <summary>
	/// Clearing the entry stores DefaultPort. The resulting NetworkPort change runs
	/// SyncPortFromNetwork, which sets the same null value again, so the cycle ends there.
	/// </summary>
	partial void OnPortChanged(int? oldValue, int? newValue)
		=> _network.NetworkPort = newValue is null ? _network.DefaultPort : newValue.Value;

	partial void OnTcpConnectionPortChanged(int? oldValue, int? newValue)
		=> _network.TcpConnectionPort = newValue is null ? _network.DefaultPort : newValue.Value;

	private void SyncPortFromNetwork()
		=> Port = ToEntry(_network.NetworkPort);

	private void SyncTcpConnectionPortFromNetwork()
		=> TcpConnectionPort = ToEntry(_network.TcpConnectionPort);

	/// <summary>
	/// Maps the default port to null, so it shows as an empty entry. For example, 50001 stays 50001
	/// when the default differs from it.
	/// </summary>
	private int? ToEntry(int port)
		=> port != _network.DefaultPort ? port : null;
}
