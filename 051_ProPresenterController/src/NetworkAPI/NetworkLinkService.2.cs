/*
 * Bridges the app's network settings and the link helper behind ICommandSender: it pushes a
 * ProApiNetworkConfiguration built from INetwork, server state and AirCast settings, sends client
 * actions, and answers callbacks from the helper. The constructor wires everything up in order: it
 * registers the link callback, subscribes to network availability, sets up the property links,
 * then sends the first configuration. Each callback is either logged, offered to one optional
 * external handler on the UI dispatcher, or handled locally. State changes from the helper, such
 * as group, server state and environment updates, are applied on the dispatcher and produce no
 * reply.
 */
using System.Net.NetworkInformation;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Common.Network;
using Pro.Common.SourceGenerator.Attributes;
using Pro.SerializationInterop.RVProtoData;
using Group = ProPresenter.DO.NetworkLink.Group;
using Action = System.Action;
using ProPresenter.Controller.NetworkAPI.Transmit;
using ProPresenter.DO.NetworkLink;
using Pro.Common.GenerateId;
using ProPresenter.DO.Settings;
using ProPresenter.Controller.NetworkAPI.Receive;

namespace ProPresenter.Controller.NetworkAPI
{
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
        /// <summary>
        /// Reads _network.LinkGroup on every access, so deserialized updates land in whatever group
        /// INetwork holds at that moment.
        /// </summary>
        private Group Group => _network.LinkGroup;

        public IGroupDefinition GroupDefinition => Group;

        public INetworkEnvironment Environment => _environment;

        /// <summary>
        /// The attributes pair SetConfiguration with the server state's address and connected port,
        /// which feed the ports sent in GetCurrentConfiguration.
        /// </summary>
        [ActionLink(nameof(Controller.NetworkAPI.ServerState.LocalIPAddress), nameof(SetConfiguration))]
        [ActionLink(nameof(Controller.NetworkAPI.ServerState.ConnectedPort), nameof(SetConfiguration))]
        private ServerState ServerState => _serverStateHandler.State;

        public NetworkLinkService(
            ICommandSender sender,
            IServerStateHandler serverStateHandler,
            INetwork network,
            INetworkEnvironment environment,
            IUiDispatcher dispatcher,
            ILinkRequestFactory requestFactory,
            IAirCastConfiguration airCastConfiguration,
            INetworkChange networkChange)
        {
            _sender = sender;
            _serverStateHandler = serverStateHandler;
            _network = network;
            _environment = environment;
            _dispatcher = dispatcher;
            _requestFactory = requestFactory;
            _airCastConfiguration = airCastConfiguration;
            _networkChange = networkChange;

            // The callback is registered before the first configuration is sent, so replies to
            // that configuration already have a handler.
            _sender.SetLinkCallback(OnLinkCallback);

            _networkChange.NetworkAvailabilityChanged += OnReconnect;

            AddPropertyLinks();
            // Sends the current settings once at construction, whether or not any property has
            // changed.
            SetConfiguration();
        }

        /// <summary>
        /// Returns the reply to send back to the helper, or null when there is none.
        /// </summary>
        private ProApiOut OnLinkCallback(ProLink.Types.HandlerIn handlerIn)
        {
            // Log requests skip the request factory and the dispatcher entirely and never get a
            // reply.
            if (handlerIn.RequestCase == ProLink.Types.HandlerIn.RequestOneofCase.LogRequest)
            {
                HandleLogRequest(handlerIn.LogRequest);
                return null;
            }

            ILinkRequest request = _requestFactory.Create(handlerIn);

            try
            {
                // The external handler runs on the UI dispatcher and takes priority: any non-null
                // response it returns is serialized and replaces the local handling below.
                ProApiOut externalResponse = _dispatcher.Invoke(() =>
                {
                    ILinkResponse response = _externalRequestHandler?.Invoke(request);
                    if (response is not null)
                    {
                        return response.Serialize();
                    }

                    return null;
                });

                // Only group-definition and info requests get a built reply; the other known
                // requests change local state on the dispatcher and return null, as do unmatched
                // requests.
                return externalResponse ?? request switch
                {
                    GroupDefinitionRequest => new OutboundMessageBuilder().Handler().GroupDefinition(_network.LinkGroup).Build(),
                    ProPresenterInfoRequest => new OutboundMessageBuilder().Handler().ProPresenterInfo().Build(),

                    AddConnectionSuccess success => NoResponseDispatched(() => Group.Deserialize(success.Group)),
                    MemberStatusChangeRequest statusChange => NoResponseDispatched(() => Group.Deserialize(statusChange.Members)),
                    GroupUpdateRequest groupUpdate => NoResponseDispatched(() => Group.Deserialize(groupUpdate.Group)),
                    ServerStateRequest serverStateRequest => NoResponseDispatched(() => HandleServerStateRequest(serverStateRequest)),
                    NetworkEnvironmentRequest networkEnvironment => NoResponseDispatched(() => _environment.Update(networkEnvironment.Environment)),

                    _ => null,
                };
            }
            catch (TaskCanceledException)
            {
                return null; // Already quitting the application
            }
        }

        /// <summary>
        /// Runs the action synchronously on the UI dispatcher and always yields no reply, which
        /// lets it sit inside the switch expression.
        /// </summary>
        private ProApiOut NoResponseDispatched(Action action)
        {
            _dispatcher.Invoke(action);
            return null;
        }

        /// <summary>
        /// Updates the handler's state first, then copies the address and port into the settings
        /// only when an address is known. An empty address leaves INetwork untouched, including its
        /// port.
        /// </summary>
        private void HandleServerStateRequest(ServerStateRequest serverStateRequest)
        {
            _serverStateHandler.Handle(serverStateRequest.ServerState);

            if (!string.IsNullOrEmpty(_serverStateHandler.State.LocalIPAddress))
            {
                _network.LocalIPAddress = _serverStateHandler.State.LocalIPAddress;
                _network.NetworkPort = _serverStateHandler.State.ConnectedPort;
            }
        }

        /// <summary>
        /// Maps helper severities onto Log methods. An unmapped severity yields null, so the
        /// message is dropped.
        /// </summary>
        private static void HandleLogRequest(ProLink.Types.HandlerIn.Types.LogRequest logRequest)
        {
            Action<string, object[]>? logAction = logRequest.Severity switch
            {
                ProLink.Types.HandlerIn.Types.LogRequest.Types.Severity.Debug => Log.Debug,
                ProLink.Types.HandlerIn.Types.LogRequest.Types.Severity.DebugWarning => Log.DebugWarning,
                ProLink.Types.HandlerIn.Types.LogRequest.Types.Severity.Info => Log.Info,
                ProLink.Types.HandlerIn.Types.LogRequest.Types.Severity.Warning => Log.Warning,
                ProLink.Types.HandlerIn.Types.LogRequest.Types.Severity.Error => Log.Error,
                ProLink.Types.HandlerIn.Types.LogRequest.Types.Severity.FatalError => Log.FatalError,
                _ => null
            };

            // The message is passed as an argument to the "{0}" template rather than used as the
            // template itself.
            logAction?.Invoke("[INetwork Helper] {0}", [logRequest.Message]);
        }

        public void AddConnection(string ip, int port, string groupName)
        {
            // The int port is cast unchecked to uint, so a negative value such as -1 is sent as
            // 4294967295.
            SendCommand(sender =>
            {
                sender.AddConnection = new ProLink.Types.ClientAction.Types.AddConnection
                {
                    Ip = ip,
                    Port = (uint)port,
                    GroupName = groupName,
                };
            });
        }

        public void RemoveConnection(string ip, int port)
        {
            SendCommand(action =>
            {
                action.RemoveConnection = new ProLink.Types.ClientAction.Types.RemoveConnection
                {
                    Ip = ip,
                    Port = (uint)port,
                };
            });
        }

        public void Cancel()
        {
            SendCommand(action =>
            {
                action.CancelAction = new ProLink.Types.ClientAction.Types.CancelAction();
            });
        }

        /// <summary>
        /// Holds at most one handler. The UI dispatcher calls it from OnLinkCallback for every
        /// request other than a log request.
        /// </summary>
        Func<ILinkRequest, ILinkResponse> _externalRequestHandler;

        public void AddRequestHandler(Func<ILinkRequest, ILinkResponse> handler)
        {
            // A second registration throws. Passing null leaves the slot empty, so a later call
            // still succeeds.
            if (_externalRequestHandler != null)
            {
                throw new InvalidOperationException("The current implementation does not support multiple request handlers");
            }
            _externalRequestHandler = handler;
        }

        /// <summary>
        /// Builds a fresh ClientAction for each command, so no fields carry over from an earlier
        /// send.
        /// </summary>
        private void SendCommand(Action<ProLink.Types.ClientAction> setter)
        {
            ProLink.Types.ClientAction action = new();
            setter(action);

            _sender.SendCommand(action);
        }

        private void OnReconnect(object? sender, NetworkAvailabilityEventArgs e)
        {
            // Loss of the network is ignored; only the transition back to available triggers a
            // reconnect.
            if (e.IsAvailable is false)
            {
                // There is no network. Wait until the network gets reconnected
                return;
            }

            try
            {
                // A reconnect after disposal throws ObjectDisposedException, which is swallowed
                // because no work remains.
                _sender.SendReconnect();
            }
            catch (ObjectDisposedException)
            {
                // Controller has been disposed, nothing left to do.
            }
        }

        /// <summary>
        /// Rebuilds the whole configuration from current values and sends all of it, not just the
        /// property that changed.
        /// </summary>
        private void SetConfiguration()
        {
            ProApiNetworkConfiguration configuration = GetCurrentConfiguration();
            _sender.SendConfiguration(configuration);
        }

        private ProApiNetworkConfiguration GetCurrentConfiguration()
        {
            // When a port setting equals DefaultPort, the port the server actually bound, taken
            // from server state, is sent instead. HandleServerStateRequest then writes that
            // connected port back into NetworkPort.
            return new ProApiNetworkConfiguration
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
                    FairplayPath = _airCastConfiguration.PluginPath,
                },

                ProremoteWebsocketEnable = _network.EnableProRemoteV2,
                ProremoteWebsocketPassword = _network.ProRemoteV2Password
            };
        }

        [System.Text.RegularExpressions.GeneratedRegex("[\\s\\-_]+")]
        private static partial System.Text.RegularExpressions.Regex SafeNameReplaceRegex();
        [System.Text.RegularExpressions.GeneratedRegex("[^A-Za-z0-9\\-]+")]
        private static partial System.Text.RegularExpressions.Regex SafeNameRemoveRegex();
        /// <summary>
        /// Null becomes empty. Runs of whitespace, dashes or underscores collapse to one dash, then
        /// anything outside ASCII letters, digits and dash is removed: "A -_ B!" becomes "A-B!" and
        /// then "A-B", and "Café Ü" ends as "Caf-".
        /// </summary>
        private static string MakeNetworkNameSafe(string name)
        {
            name ??= string.Empty;
            name = SafeNameReplaceRegex().Replace(name, "-");
            name = SafeNameRemoveRegex().Replace(name, "");
            return name;
        }
    }
}
