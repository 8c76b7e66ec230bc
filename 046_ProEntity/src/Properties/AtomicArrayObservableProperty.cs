/*
 * An array property whose elements are map-shaped: each element is converted with ToDictionary
 * before the caller's deserialize runs, while serialize is passed through unchanged.
 */
using Pro.Common.ErrorReporting;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Properties;

internal class AtomicArrayObservableProperty<T> : ValueArrayObservableProperty<T>
{
    public AtomicArrayObservableProperty(string key, LoroMap map, Func<Dictionary<string, LoroValue>, T> deserialize, Func<T, LoroValue> serialize, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        base(key, map, value => deserialize(value.ToDictionary()), serialize, scheduler, errorReporter, parent)
    {
    }
}
