/*
 * Builds T from a string-keyed LoroValue map, or without arguments through IFactory.
 */
using Pro.Loro;

namespace Pro.Entity.Factory;

internal interface IAtomicValueFactory<out T> : IFactory<T>
{
    T CreateInstance(Dictionary<string, LoroValue> map);
}
