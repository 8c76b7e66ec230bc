/*
 * Timer joining remote ITimer and local ILocalTimer as a keyed merged entity with one observable
 * Uuid.
 */
using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;

public interface IMergedTimer : ITimer, ILocalTimer, IKeyedMergedEntity<ITimer, ILocalTimer>
{
    new IObservableProperty<Guid> Uuid { get; }
    internal ITimer Remote { get; }
    internal ILocalTimer Local { get; }
}
