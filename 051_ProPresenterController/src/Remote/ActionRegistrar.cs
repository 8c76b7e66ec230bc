using Newtonsoft.Json.Linq;

namespace ProPresenter.Controller.Remote;

using ProPresenterCore.ProCore.Interop;

/// <summary>
/// Convenience wrapper to inject instead of RemoteServiceBase so tests can verify registrations
/// </summary>
internal class ActionRegistrar(ProNetworkEndpointType endpoint, ActionRegistrar.RegisterHandlerDelegate registerHandler)
{
    /// <summary>
    /// Matches the signature of the socket base registration so tests can pass a recording
    /// delegate.
    /// </summary>
    public delegate void RegisterHandlerDelegate(string action, ActionWebSocketBase<RemoteClient, string, JObject>.ActionHandlerDelegate handler);

    public ProNetworkEndpointType Endpoint { get; } = endpoint;

    public void Register(string action, ActionWebSocketBase<RemoteClient, string, JObject>.ActionHandlerDelegate handler)
    {
        // Forwards unchanged; duplicate action names are handled by whatever the delegate does.
        registerHandler(action, handler);
    }
}
