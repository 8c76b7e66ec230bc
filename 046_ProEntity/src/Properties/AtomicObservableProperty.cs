/*
 * A single-value property holding a map-shaped value: the stored value goes through ToDictionary,
 * then the caller's deserialize; serialize is passed through unchanged.
 */
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Properties;

internal class AtomicObservableProperty<T> : ValueObservableProperty<T>
{
    public AtomicObservableProperty(string key, LoroMap map, Func<Dictionary<string, LoroValue>, T> deserialize, Func<T, LoroValue> serialize, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, value => deserialize(value.ToDictionary()), serialize, scheduler, errorReporter, parent)
    {
    }
}
