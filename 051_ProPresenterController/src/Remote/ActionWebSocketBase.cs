using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller.Remote;

/// <summary>
/// A WebSocket service whose messages name an action: each endpoint has its own handlers, found by
/// the action a message carries. Clients are accepted only on registered endpoints and keep a
/// <typeparamref name="TClient"/> state for as long as they are connected.
/// </summary>
internal abstract class ActionWebSocketBase<TClient, TKey, TData>
    where TClient : new()
    where TKey : notnull
{
    /// <summary>Handles one action of a client; null means no reply.</summary>
    public delegate ActionResponse? ActionHandlerDelegate(TData data, TClient client);

    /// <summary>A reply; with <paramref name="InjectAction"/> the action it answers is written into it.</summary>
    public record ActionResponse(bool InjectAction, TData Data);

    private readonly WebSocketProviderBase _provider;
    private readonly Dictionary<ProNetworkEndpointType, Dictionary<TKey, ActionHandlerDelegate>> _handlers = [];
    private readonly HashSet<ProNetworkEndpointType> _endpoints = [];
    private readonly Dictionary<ulong, (TClient Client, ProNetworkEndpointType Endpoint)> _clients = [];

    protected ActionWebSocketBase(WebSocketProviderBase provider)
    {
        _provider = provider;
        _provider.ClientConnected = OnClientConnected;
        _provider.ClientDisconnected = OnClientDisconnected;
        _provider.MessageRecieved = OnMessageReceived;
    }

    /// <summary>The name of the message field that carries the action on this endpoint.</summary>
    protected abstract string GetActionKey(ProNetworkEndpointType endpoint);

    /// <summary>Reads a message into its action and data; false when it is not a message of this protocol.</summary>
    protected abstract bool TryParse(ProNetworkEndpointType endpoint, string message, out TKey action, out TData data);

    /// <summary>Writes a reply or broadcast; with injectAction the action goes into it.</summary>
    protected abstract string Serialize(ProNetworkEndpointType endpoint, TKey action, TData data, bool injectAction);

    protected void RegisterAction(ProNetworkEndpointType endpoint, TKey action, ActionHandlerDelegate handler)
    {
        lock (_handlers)
        {
            if (!_handlers.TryGetValue(endpoint, out var handlers))
                _handlers[endpoint] = handlers = [];

            handlers.Add(action, handler);
        }
    }

    protected void RegisterEndpoint(ProNetworkEndpointType endpoint)
    {
        lock (_clients)
            _endpoints.Add(endpoint);
    }

    /// <summary>Refuses new clients on the endpoint and closes the ones connected to it.</summary>
    protected void UnregisterEndpoint(ProNetworkEndpointType endpoint)
    {
        ulong[] closing;
        lock (_clients)
        {
            _endpoints.Remove(endpoint);
            closing = _clients.Where(c => c.Value.Endpoint == endpoint).Select(c => c.Key).ToArray();
            foreach (var handle in closing)
                _clients.Remove(handle);
        }

        foreach (var handle in closing)
            _provider.CloseClient(handle);
    }

    /// <summary>Sends the action to every client on the endpoint that the predicate accepts (all when null).</summary>
    protected void BroadcastMessage(ProNetworkEndpointType endpoint, TKey action, TData data, Predicate<TClient>? predicate = null)
    {
        (ulong Handle, TClient Client)[] clients;
        lock (_clients)
            clients = _clients.Where(c => c.Value.Endpoint == endpoint).Select(c => (c.Key, c.Value.Client)).ToArray();

        var message = Serialize(endpoint, action, data, true);
        foreach (var (handle, client) in clients)
        {
            if (predicate is null || predicate(client))
                _provider.SendClient(handle, message);
        }
    }

    private bool OnClientConnected(ulong handle, ProNetworkEndpointType endpoint)
    {
        lock (_clients)
        {
            if (!_endpoints.Contains(endpoint))
                return false;

            _clients[handle] = (new TClient(), endpoint);
            return true;
        }
    }

    private void OnClientDisconnected(ulong handle)
    {
        lock (_clients)
            _clients.Remove(handle);
    }

    /// <summary>Runs the handler of the message's action; an unknown client, message or action gets an empty reply.</summary>
    private string OnMessageReceived(ulong handle, string message)
    {
        (TClient Client, ProNetworkEndpointType Endpoint) entry;
        lock (_clients)
        {
            if (!_clients.TryGetValue(handle, out entry))
                return string.Empty;
        }

        if (!TryParse(entry.Endpoint, message, out var action, out var data))
            return string.Empty;

        ActionHandlerDelegate? handler = null;
        lock (_handlers)
        {
            if (_handlers.TryGetValue(entry.Endpoint, out var handlers))
                handlers.TryGetValue(action, out handler);
        }

        var response = handler?.Invoke(data, entry.Client);
        return response is null ? string.Empty : Serialize(entry.Endpoint, action, response.Data, response.InjectAction);
    }
}
