using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Events;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller.NetworkAPI;

/// <summary>
/// Sends the version 1 API's status updates to the connected clients through the engine. The
/// senders of the aggregator add themselves to the application events; this handler carries their
/// messages out until it is disposed.
/// </summary>
public sealed class APIv1EventHandler : IApplicationEventHandler, IDisposable
{
    private readonly IProCoreInstance _proCore;
    private readonly DebouncedEventAggregator _aggregator;

    public APIv1EventHandler(IProCoreInstance proCore, IAPIv1Service service, IChangeDirectoryPrompt changeDirectoryPrompt)
    {
        _proCore = proCore;
        _aggregator = new DebouncedEventAggregator(service, changeDirectoryPrompt);
        _aggregator.Send += OnSend;
    }

    // Each status sender reads the events it needs itself; nothing is left for this handler.
    public void Handle(IApplicationEvent @event)
    {
    }

    public void Dispose()
    {
        _aggregator.Send -= OnSend;
        _aggregator.Dispose();
    }

    private void OnSend(Pro.SerializationInterop.RVProtoData.NetworkAPI_v1 message) => _proCore.SendNetworkAPICommand(message);
}
