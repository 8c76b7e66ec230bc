using CommunityToolkit.Mvvm.ComponentModel;
using ProPresenter.Controller.NetworkAPI.Receive;
using ProPresenter.Controller.NetworkAPI.Transmit;
using ProPresenter.DO.NetworkLink;
using ProPresenter.DO.Settings;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Common.Network;
using Pro.Common.SourceGenerator.Attributes;
using System.Net.NetworkInformation;
using Pro.SerializationInterop.RVProtoData;
using Group = ProPresenter.DO.NetworkLink.Group;
using Action = System.Action;

namespace ProPresenter.Controller.NetworkAPI;

[Disposable]
public partial class NetworkLinkService : ObservableObject, INetworkLinkService
{
    private readonly ICommandSender _sender;
    private readonly IServerStateHandler _serverStateHandler;
    private readonly ILinkRequestFactory _requestFactory;

    [ActionLink(nameof(IAirCastConfiguration.PluginPath), nameof(SetConfiguration))]
    private readonly IAirCastConfiguration _airCastConfiguration;

    private readonly IUiDispatcher _dispatcher;

    [ActionLink(nameof(INetwork.EnableNetwork), nameof(SetConfiguration))]
    [ActionLink(nameof(INetwork.NetworkPort), nameof(SetConfiguration))]
    [ActionLink(nameof(INetwork.AutoReselectPort), nameof(SetConfiguration))]
    [ActionLink(nameof(INetwork.NetworkName), nameof(SetConfiguration))]
    [ActionLink(nameof(INetwork.EnableRemoteStageDisplay), nameof(SetConfiguration))]
    [ActionLink(nameof(INetwork.RemoteStageDisplayPassword), nameof(SetConfiguration))]
    [ActionLink(nameof(INetwork.EnableLink), nameof(SetConfiguration))]
    [ActionLink(nameof(INetwork.EnableTcpConnection), nameof(SetConfiguration))]
    [ActionLink(nameof(INetwork.TcpConnectionPort), nameof(SetConfiguration))]
    [ActionLink(nameof(INetwork.EnableProRemoteV2), nameof(SetConfiguration))]
    [ActionLink(nameof(INetwork.ProRemoteV2Password), nameof(SetConfiguration))]
    private readonly INetwork _network;

    private readonly INetworkEnvironment _environment;
    private readonly INetworkChange _networkChange;
    private readonly IPortBindingFailureNotifier _portBindingFailureNotifier;
    private readonly IFlagService _flags;
    private readonly Lock _releaseGate = new();

    private Group Group => _network.LinkGroup;
    public IGroupDefinition GroupDefinition => Group;
    public INetworkEnvironment Environment => _environment;
    private Func<ILinkRequest, ILinkResponse>? _externalRequestHandler;

    private bool _applyingServerState;
    private bool _configurationHeld;
    private bool _configurationReleased;
    private bool _heldUntilRelease;

    [ActionLink(nameof(ServerState.LocalIPAddress), nameof(SetConfiguration))]
    [ActionLink(nameof(ServerState.ConnectedPort), nameof(SetConfiguration))]
    private ServerState ServerState => _serverStateHandler.State;

    #region Phase 2 — ICommandSender, sender plumbing

    /// <summary>
    /// Constructor.  Registers the link callback on the supplied <paramref name="sender"/>,
    /// subscribes the property / network event handlers, and performs the initial
    /// <see cref="SetConfiguration"/> push so the native layer is configured the
    /// moment the managed service exists.
    /// </summary>
    public NetworkLinkService(
        ICommandSender sender,
        IServerStateHandler serverStateHandler,
        INetwork network,
        INetworkEnvironment environment,
        IUiDispatcher dispatcher,
        ILinkRequestFactory requestFactory,
        IAirCastConfiguration airCastConfiguration,
        INetworkChange networkChange,
        IPortBindingFailureNotifier portBindingFailureNotifier,
        IFlagService flags)
    {
        _sender = sender;
        _serverStateHandler = serverStateHandler;
        _network = network;
        _environment = environment;
        _dispatcher = dispatcher;
        _requestFactory = requestFactory;
        _airCastConfiguration = airCastConfiguration;
        _networkChange = networkChange;
        _portBindingFailureNotifier = portBindingFailureNotifier;
        _flags = flags;
        _sender.SetLinkCallback(OnLinkCallback);
        _networkChange.NetworkAvailabilityChanged += OnReconnect;
        AddPropertyLinks();
        // Until ReleaseConfiguration runs, this only sets _heldUntilRelease, so nothing reaches
        // the native layer yet.
        SetConfiguration();
    }
    #endregion

    #region Phase 3 — Link callback (native inbound dispatch)

    /// <summary>
    /// Single chokepoint for every native-originated message.  Logs are handled
    /// inline (they're extremely chatty and must not touch the UI thread); every
    /// other message is converted to a managed <see cref="ILinkRequest"/>, offered to
    /// the external request handler on the UI thread and otherwise answered here,
    /// with state updates dispatched onto the UI thread.
    /// </summary>
    #endregion

    #region Inbound Message Handling

    private ProApiOut OnLinkCallback(ProLink.Types.HandlerIn handlerIn)
    {
        // Log messages bypass the request factory and the external handler and are never
        // dispatched.
        if (handlerIn.RequestCase == ProLink.Types.HandlerIn.RequestOneofCase.LogRequest)
        {
            HandleLogRequest(handlerIn.LogRequest);
            return null!;
        }

        var request = _requestFactory.Create(handlerIn);
        // Also catches cancellation from the state-update dispatches in the switch, not only from
        // the external handler call.
        try
        {
            // If an external handler is registered, it runs first on the UI thread and can answer
            // any request type, including the built-in ones below. A null response falls through
            // to the defaults.
            var externalResponse = _dispatcher.Invoke<ProApiOut>(() =>
            {
                if (_externalRequestHandler is { } handler)
                {
                    var response = handler(request);
                    if (response != null) return response.Serialize();
                }

                return null!;
            });
            if (externalResponse != null) return externalResponse;

            // Request types not listed get the same empty reply as the state updates.
            return request switch
            {
                GroupDefinitionRequest =>
                    new OutboundMessageBuilder()
                        .Handler().GroupDefinition(_network.LinkGroup).Build(),
                ProPresenterInfoRequest =>
                    new OutboundMessageBuilder().Handler().ProPresenterInfo().Build(),
                AddConnectionSuccess r =>
                    NoResponseDispatched(() => Group.Deserialize(r.Group)),
                MemberStatusChangeRequest r =>
                    NoResponseDispatched(() => Group.Deserialize(r.Members)),
                GroupUpdateRequest r =>
                    NoResponseDispatched(() => Group.Deserialize(r.Group)),
                ServerStateRequest r =>
                    NoResponseDispatched(() => HandleServerStateRequest(r)),
                NetworkEnvironmentRequest r =>
                    NoResponseDispatched(() => _environment.Update(r.Environment)),
                _ => null!
            };
        }
        catch (TaskCanceledException)
        {
            // SynchronizationContext torn down (app shutdown).
            return null!;
        }
    }

    /// <summary>
    /// Runs <paramref name="action"/> on the UI thread and returns the conventional
    /// empty response to the native caller.
    /// </summary>
    private ProApiOut NoResponseDispatched(Action action)
    {
        _dispatcher.Invoke(action);
        return null!;
    }

    /// <summary>
    /// Server-state preempts the boot-time push.  Set <see cref="_applyingServerState"/>
    /// before applying so <c>network.LocalIPAddress</c> /
    /// <c>TcpConnectionPort</c> writes don't recurse back into <see cref="SetConfiguration"/> — instead, once the inner work is done,
    /// a single corrected <c>SetConfiguration</c> is sent if one was held, unless the TCP listener is still
    /// <see cref="ProLink.Types.HandlerIn.Types.ServerState.Types.ListenerState.LlsRetrying"/>.
    /// </summary>
    private void HandleServerStateRequest(ServerStateRequest serverStateRequest)
    {
        // Writes to the linked _network properties in ApplyServerState can call SetConfiguration.
        // While this flag is set they only mark a push as held, so afterwards one configuration
        // goes out for the whole state rather than one per write.
        _applyingServerState = true;
        try
        {
            ApplyServerState(serverStateRequest);
        }
        finally
        {
            _applyingServerState = false;
        }

        // While the TCP listener reports LlsRetrying, the held push stays pending with
        // _configurationHeld still true, and the next non-retrying server state sends it. If
        // ApplyServerState throws, the finally clears the flag but nothing is sent here.
        if (_configurationHeld &&
            serverStateRequest.ServerState.TcpStreamState != ProLink.Types.HandlerIn.Types.ServerState.Types.ListenerState.LlsRetrying)
        {
            SetConfiguration();
        }
    }

    /// <summary>
    /// Persists the bound address and ports, passes the state on to the
    /// <see cref="IServerStateHandler"/>, and reports a failed bind.
    /// </summary>
    private void ApplyServerState(ServerStateRequest serverStateRequest)
    {
        var state = serverStateRequest.ServerState;

        if (state.Success)
        {
            // Only a successful bind updates the stored address and port. An empty address or port
            // 0 keeps the current value, and equal values are not rewritten, so no extra push is
            // triggered.
            if (!string.IsNullOrEmpty(state.LocalIp) && _network.LocalIPAddress != state.LocalIp)
            {
                _network.LocalIPAddress = state.LocalIp;
            }

            if (state.Port != 0 && _network.NetworkPort != (int)state.Port)
            {
                _network.NetworkPort = (int)state.Port;
            }
        }
        
        // The TCP port is stored only on LlsSuccess, independent of state.Success, so a
        // main-server failure still records a working TCP stream port.
        if (state.TcpStreamState == ProLink.Types.HandlerIn.Types.ServerState.Types.ListenerState.LlsSuccess &&
            state.TcpStreamPort != 0 &&
            _network.TcpConnectionPort != (int)state.TcpStreamPort)
        {
            _network.TcpConnectionPort = (int)state.TcpStreamPort;
        }

        // Runs while _applyingServerState is still set, so any push it causes is folded into the
        // single one sent afterwards.
        _serverStateHandler.Handle(state);

        // Either failure alone notifies; LlsRetrying does not.
        if (!state.Success || state.TcpStreamState == ProLink.Types.HandlerIn.Types.ServerState.Types.ListenerState.LlsFailed)
        {
            _portBindingFailureNotifier.PortBindingFailed();
        }
    }

    /// <summary>
    /// Native-dispatch bridge for log messages.  Severity values match
    /// <c>Pro.Common.Logging.Log</c> one-to-one; the messages are prefixed so
    /// entries are identifiable in the main log.
    /// </summary>
    private static void HandleLogRequest(ProLink.Types.HandlerIn.Types.LogRequest logRequest)
    {
        Action<string, object[]>? log = logRequest.Severity switch
        {
            ProLink.Types.HandlerIn.Types.LogRequest.Types.Severity.Debug          => Pro.Common.Logging.Log.Debug,
            ProLink.Types.HandlerIn.Types.LogRequest.Types.Severity.DebugWarning   => Pro.Common.Logging.Log.DebugWarning,
            ProLink.Types.HandlerIn.Types.LogRequest.Types.Severity.Info           => Pro.Common.Logging.Log.Info,
            ProLink.Types.HandlerIn.Types.LogRequest.Types.Severity.Warning        => Pro.Common.Logging.Log.Warning,
            ProLink.Types.HandlerIn.Types.LogRequest.Types.Severity.Error          => Pro.Common.Logging.Log.Error,
            ProLink.Types.HandlerIn.Types.LogRequest.Types.Severity.FatalError     => Pro.Common.Logging.Log.FatalError,
            _ => null
        };
        // Severities outside the mapped set are dropped without logging.
        if (log is null) return;
        // The native text is passed as a format argument, not as the format string, so any braces
        // in it are printed as they are.
        log("[INetwork Helper] {0}", [logRequest.Message]);
    }
    #endregion

    #region Outbound ApiServices — high-level seam

    /// <inheritdoc/>
    public void AddConnection(string ip, int port, string groupName) =>
        SendCommand(a => a.AddConnection = new ProLink.Types.ClientAction.Types.AddConnection
            { Ip = ip, Port = (uint)port, GroupName = groupName });

    /// <inheritdoc/>
    public void RemoveConnection(string ip, int port) =>
        SendCommand(a => a.RemoveConnection = new ProLink.Types.ClientAction.Types.RemoveConnection
            { Ip = ip, Port = (uint)port });

    /// <inheritdoc/>
    public void Cancel() =>
        SendCommand(a => a.CancelAction = new ProLink.Types.ClientAction.Types.CancelAction());

    /// <inheritdoc/>
    public void AddRequestHandler(Func<ILinkRequest, ILinkResponse> handler)
    {
        // This logic currently inherently assumes there will only be one request handler.
        if (_externalRequestHandler is not null)
        {
            throw new InvalidOperationException("The current implementation does not support multiple request handlers");
        }

        _externalRequestHandler = handler;
    }

    private void SendCommand(Action<ProLink.Types.ClientAction> setter)
    {
        var action = new ProLink.Types.ClientAction();
        setter(action);
        _sender.SendCommand(action);
    }
    #endregion

    #region Configuration push (Phase 2) and reconnect

    /// <summary>
    /// Sets the release flag, consuming a deferred
    /// <see cref="SetConfiguration"/> if one was attempted while still held.
    /// </summary>
    public void ReleaseConfiguration()
    {
        // Both release flags are read and written under the gate, so a release racing a
        // SetConfiguration either consumes the pending push or lets it straight through. The send
        // itself happens after the gate is left.
        using (_releaseGate.EnterScope())
        {
            if (_configurationReleased) return;
            _configurationReleased = true;
            if (!_heldUntilRelease) return;
            _heldUntilRelease = false;
        }

        // The constructor's SetConfiguration always sets _heldUntilRelease, so the first release
        // always sends. Later releases return early and send nothing.
        SetConfiguration();
    }

    private void OnReconnect(object? sender, NetworkAvailabilityEventArgs e)
    {
        // This handler never sends a reconnect before the first configuration has been released.
        if (!e.IsAvailable) return;
        using (_releaseGate.EnterScope())
        {
            if (!_configurationReleased) return;
        }
        try
        {
            // Thrown when availability changes after the sender is disposed; the reconnect is then
            // dropped.
            _sender.SendReconnect();
        }
        catch (ObjectDisposedException)
        {
        }
    }

    /// <summary>
    /// Sends the current configuration to the native layer as a
    /// <see cref="ProApiNetworkConfiguration"/>.  The push is held until
    /// <see cref="ReleaseConfiguration"/> has been called, and deferred while a
    /// server state is being applied.
    /// </summary>
    private void SetConfiguration()
    {
        using (_releaseGate.EnterScope())
        {
            if (!_configurationReleased)
            {
                _heldUntilRelease = true;
                return;
            }
        }
        if (_applyingServerState)
        {
            // Sent by the server-state path once the state has been applied.
            _configurationHeld = true;
            return;
        }
        // Cleared before sending, so a held push is consumed by whichever SetConfiguration gets
        // through first, including one from an ordinary property change.
        _configurationHeld = false;
        // At the default port the reported port is sent instead of the stored one. With
        // NetworkPort equal to DefaultPort and ConnectedPort 50001, Port is 50001, while a stored
        // 50002 is sent as is; TCP follows TcpConnectedPort the same way. The ProRemote websocket
        // goes out disabled whenever its password is empty.
        _sender.SendConfiguration(GetCurrentConfiguration());
    }

    /// <summary>
    /// Reads the current on-paper values and returns a <see cref="ProApiNetworkConfiguration"/> — no UI dispatch.
    /// <para>
    /// When <see cref="INetwork.NetworkPort"/> or <see cref="INetwork.TcpConnectionPort"/> is at
    /// the default port, the port the server state reports as connected is sent instead.
    /// </para>
    /// </summary>
    private ProApiNetworkConfiguration GetCurrentConfiguration() => new()
    {
        EnableNetwork = _network.EnableNetwork,
        Port = (uint)(_network.NetworkPort == _network.DefaultPort ? _serverStateHandler.State.ConnectedPort : _network.NetworkPort),
        NetworkName = MakeNetworkNameSafe(_network.NetworkName),
        StageEnable = _network.EnableRemoteStageDisplay,
        StagePassword = _network.RemoteStageDisplayPassword,
        LinkEnable = _network.EnableLink,
        WebResourceRoot = "web/",
        TcpStreamEnable = _network.EnableTcpConnection,
        TcpStreamPort = (uint)(_network.TcpConnectionPort == _network.DefaultPort ? _serverStateHandler.State.TcpConnectedPort : _network.TcpConnectionPort),
        Airplay = new AirplayConfiguration
        {
            FairplayPath = _airCastConfiguration.PluginPath
        },
        ProremoteWebsocketEnable = _network.EnableProRemoteV2 && !string.IsNullOrEmpty(_network.ProRemoteV2Password),
        ProremoteWebsocketPassword = _network.ProRemoteV2Password,
        AutoReselectPortOnFailure = _network.AutoReselectPort,
        EnableExtendedApi = _flags.IsFlagEnabled(Flag.EditorSupport)
    };

    /// <summary>
    /// Sanitises the host-name advertisement: whitespace/hyphen/underscore runs
    /// collapse to '-' and the rest of the string is stripped to alphanumerics + hyphen.
    /// </summary>
    private static string MakeNetworkNameSafe(string name)
    {
        if (name is null) return string.Empty;
        // Runs are collapsed before stripping, so spaces become hyphens rather than vanishing: "My
        // Stage_PC #2" becomes "My-Stage-PC-#2", then "My-Stage-PC-2".
        name = SafeNameReplaceRegex().Replace(name, "-");
        // Stripping after collapsing can leave adjacent hyphens ("a # b" becomes "a-#-b", then
        // "a--b"). It also drops non-ASCII letters ("Café" becomes "Caf"), and a name made only of
        // symbols ends up empty.
        name = SafeNameRemoveRegex().Replace(name, "");
        return name;
    }

    [System.Text.RegularExpressions.GeneratedRegex(@"[\s\-_]+")]
    private static partial System.Text.RegularExpressions.Regex SafeNameReplaceRegex();

    [System.Text.RegularExpressions.GeneratedRegex(@"[^A-Za-z0-9\-]+")]
    private static partial System.Text.RegularExpressions.Regex SafeNameRemoveRegex();
    #endregion
}
