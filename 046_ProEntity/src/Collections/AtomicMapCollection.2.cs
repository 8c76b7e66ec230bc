/*
 * Holds a list of map-shaped elements stored under one key of a containing map. Each stored map is
 * rebuilt through the factory, and any other or missing value becomes a fresh default instance.
 */
using Pro.Entity.Factory;
using Pro.Loro;

namespace Pro.Entity.Collections;

internal sealed class AtomicMapCollection<T>(
    LoroMap containingMap,
    string key,
    IAtomicValueFactory<T> factory,
    Func<T, LoroValue> serialize)
    : ValueCollection<T>(containingMap, key, serialize, value => Deserialize(value, factory))
{
    private static T Deserialize(ValueOrContainer value, IAtomicValueFactory<T> factory)
    {
        if (value?.AsValue() is LoroValue.Map mapValue) return factory.CreateInstance(mapValue.value);
        return factory.CreateInstance();
    }
}
