using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller.Remote;

/// <summary>
/// The WebSocket transport an <see cref="ActionWebSocketBase{TClient, TKey, TData}"/> runs on: it
/// reports connections, disconnections and messages, and sends to or closes one client.
/// </summary>
internal abstract class WebSocketProviderBase
{
    /// <summary>A client connected on an endpoint; the answer says whether it is accepted.</summary>
    public Func<ulong, ProNetworkEndpointType, bool>? ClientConnected { get; set; }

    public Action<ulong>? ClientDisconnected { get; set; }

    /// <summary>A client sent a message; the answer is the reply sent back to it.</summary>
    public Func<ulong, string, string>? MessageRecieved { get; set; }

    public abstract void CloseClient(ulong handle);

    public abstract void SendClient(ulong handle, string message);
}
