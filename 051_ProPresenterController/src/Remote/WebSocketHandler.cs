/*
 * Bridges the native core's WebSocket callbacks to the JSON action base class and tracks each
 * network endpoint's action key and enabled state. RegisterEndpoint records an endpoint once,
 * optionally enables it, and returns a registrar that attaches action handlers to that endpoint.
 * EnableEndpoint and DisableEndpoint call the base registration only when the flag actually
 * changes. The nested provider hooks the core's connect, disconnect and message callbacks and
 * forwards sends and closes back to the core.
 */
using Newtonsoft.Json.Linq;

using Pro.Common.Collections;

using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller.Remote;

internal class WebSocketHandler : JsonActionWebSocketBase<RemoteClient>
{
    /// <summary>
    /// The other methods index this map directly, so an endpoint must be registered through
    /// RegisterEndpoint before it can be enabled, disabled or resolved to an action key.
    /// </summary>
    private readonly Dictionary<ProNetworkEndpointType, EndpointInfo> _endpointMap = [];



    public WebSocketHandler(IProCoreInstance proCore)
        : base(new ProCoreWSProvider(proCore))
    { }



    protected override string GetActionKey(ProNetworkEndpointType endpoint) =>
        _endpointMap[endpoint].ActionKey;

    public ActionRegistrar RegisterEndpoint(ProNetworkEndpointType endpoint, string actionKey, bool isEnabled)
    {
        // Registering the same endpoint twice throws, which keeps one action key per endpoint.
        if (_endpointMap.ContainsKey(endpoint))
            throw new InvalidOperationException();

        _endpointMap.Add(endpoint, new EndpointInfo(actionKey));

        if (isEnabled)
            EnableEndpoint(endpoint);

        // The registrar's callback captures this endpoint, so every action added through it is
        // bound to this endpoint.
        return new ActionRegistrar(endpoint, (a, h) => RegisterAction(endpoint, a, h));
    }
    public void EnableEndpoint(ProNetworkEndpointType endpoint)
    {
        var info = _endpointMap[endpoint];

        // Returning early keeps repeated enables from registering the endpoint with the base class
        // twice.
        if (info.IsEnabled)
            return;

        info.IsEnabled = true;

        // Calls the base class's single-argument RegisterEndpoint, not this class's three-argument
        // overload.
        RegisterEndpoint(endpoint);
    }
    public void DisableEndpoint(ProNetworkEndpointType endpoint)
    {
        var info = _endpointMap[endpoint];

        // Disabling an endpoint that is already disabled does nothing, so the base class never
        // unregisters it twice.
        if (!info.IsEnabled)
            return;

        info.IsEnabled = false;

        UnregisterEndpoint(endpoint);
    }
    public void Broadcast(ProNetworkEndpointType endpoint, string action, JObject data, Predicate<RemoteClient>? predicate = null) =>
        BroadcastMessage(endpoint, action, data, predicate);


    private class ProCoreWSProvider : WebSocketProviderBase
    {
        private readonly IProCoreInstance _proCore;

        public ProCoreWSProvider(IProCoreInstance proCore)
        {
            _proCore = proCore;

            // Constructing the provider replaces whatever WebSocket callbacks the core held
            // before.
            _proCore.ConnectedWSCallback = OnConnected;
            _proCore.DisconnectedWSCallback = OnDisconnected;
            _proCore.MessagesWSCallback = OnMessage;
        }

        /// <summary>
        /// Returns false when nothing subscribes to ClientConnected.
        /// </summary>
        private bool OnConnected(ulong clientHandle, ProNetworkEndpointType endpoint) =>
            ClientConnected?.Invoke(clientHandle, endpoint) ?? false;
        private void OnDisconnected(ulong clientHandle) =>
            ClientDisconnected?.Invoke(clientHandle);
        private string OnMessage(ulong clientHandle, string message)
        {
            // When nothing handles the message, an empty string is returned to the core.
            return MessageRecieved?.Invoke(clientHandle, message) ?? string.Empty;
        }

        public override void CloseClient(ulong handle) =>
            _proCore.NetWSCloseClient(handle);
        public override void SendClient(ulong handle, string message)
        {
            _proCore.NetWSSendClient(handle, message);
        }
    }

    /// <summary>
    /// Per-endpoint state. It starts disabled, so RegisterEndpoint enables it only when asked.
    /// </summary>
    private class EndpointInfo(string actionKey)
    {
        public string ActionKey { get; } = actionKey;
        public bool IsEnabled { get; set; } = false;
    }
}
