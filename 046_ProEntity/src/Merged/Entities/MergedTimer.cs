/*
 * Presents a remote timer and a lazily resolved local timer as one timer. Uuid and Name are
 * switchable properties over the remote timer, and Configuration follows whichever local timer is
 * current. The remote can be swapped through RebindRemote, and the local entry can be joined or
 * removed, while consumers keep the same property objects.
 */
using System.Reactive.Linq;
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.Entity.Extensions;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Properties;
using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;

public sealed partial class MergedTimer : IMergedTimer, IReleasesBinders
{
    /// <summary>
    /// _disposables owns the local entry, the property wrappers and the subscription made in the
    /// constructor, while _linked holds only what callers add through RegisterLinkedDisposable.
    /// </summary>
    private readonly ReverseCompositeDisposable _disposables = new();
    private readonly ReverseCompositeDisposable _linked = new();

    internal MergedTimer(ITimer remote, LazyLocalEntry<ILocalTimer> local)
    {
        _Remote = remote;
        _Local = local;
        // Key is read once here, so a later RebindRemote does not change it.
        Key = remote.Uuid.Value;

        local.DisposeWith(_disposables);

        _Uuid = new SwitchableObservableProperty<Guid>(remote.Uuid).DisposeWith(_disposables);

        _Name = new SwitchableObservableProperty<string>(remote.Name).DisposeWith(_disposables);

        _Configuration = new SwitchableComplexObservableProperty<ITimer.Types.IConfiguration>(local.Current.Configuration).DisposeWith(_disposables);
        // The first value is skipped because Configuration was just bound to local.Current, and
        // each later local timer rebinds it to that timer's configuration.
        local.WhenCurrentChanges.Skip(1).Subscribe(current => _Configuration.Rebind(current.Configuration)).DisposeWith(_disposables);
    }

    private readonly SwitchableObservableProperty<Guid> _Uuid;
    public IObservableProperty<Guid> Uuid => _Uuid;

    private readonly SwitchableObservableProperty<string> _Name;
    public IObservableProperty<string> Name => _Name;

    private readonly SwitchableComplexObservableProperty<ITimer.Types.IConfiguration> _Configuration;
    public IComplexObservableProperty<ITimer.Types.IConfiguration> Configuration => _Configuration;

    private ITimer _Remote;
    public ITimer Remote => _Remote;

    private readonly LazyLocalEntry<ILocalTimer> _Local;
    public ILocalTimer Local => _Local.Current;

    /// <summary>
    /// Only the remote-backed properties are rebound here, and Configuration keeps following the
    /// local entry.
    /// </summary>
    public void RebindRemote(ITimer remote)
    {
        _Remote = remote;

        _Uuid.Rebind(remote.Uuid);
        _Name.Rebind(remote.Name);
    }

    public void JoinLocal(ILocalEntries<ILocalTimer> entries)
    {
        _Local.Join(entries);
    }

    public void RemoveLocal()
    {
        _Local.RemoveStored();
    }

    /// <summary>
    /// Linked registrations are disposed before the wrappers and subscription they may depend on.
    /// </summary>
    public void Dispose()
    {
        _linked.Dispose();
        _disposables.Dispose();
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linked, disposable);

    /// <summary>
    /// Empties the linked registrations and lets the remote and current local timer release their
    /// binders, but the property wrappers stay in place.
    /// </summary>
    void IReleasesBinders.ReleaseBinders()
    {
        _linked.Clear();
        _Remote.ReleaseBinders();
        _Local.Current.ReleaseBinders();
    }
}
