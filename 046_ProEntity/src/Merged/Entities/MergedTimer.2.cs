/*
 * Presents a remote timer and a local timer as one object, with identity and name taken from the
 * remote timer and configuration from the local one. Dispose releases only the disposables
 * registered with it.
 */
namespace Pro.Entity.Merged.Entities;

using Pro.Entity.Properties;
using Pro.Entity.Properties.Complex;

public sealed class MergedTimer : IMergedTimer
{
    // Interface Passthroughs
    public IObservableProperty<Guid> Uuid => _remote.Uuid;
    public IObservableProperty<string> Name => _remote.Name;
    public IComplexObservableProperty<ITimer.Types.IConfiguration> Configuration => _local.Configuration;

    public ITimer Remote => _remote;
    public ILocalTimer Local => _local;

    public MergedTimer(ITimer remoteTimer, ILocalTimer localTimer)
    {
        _remote = remoteTimer;
        _local = localTimer;
        _disposables = new();
    }

    /// <summary>
    /// Registered items are disposed together when this wrapper is disposed.
    /// </summary>
    public void RegisterLinkedDisposable(IDisposable disposable)
        => _disposables.Add(disposable);

    public void Dispose()
        => _disposables.Dispose();

    private ITimer _remote;
    private ILocalTimer _local;

    private readonly System.Reactive.Disposables.CompositeDisposable _disposables;
}
