/*
 * Builds T from a LoroMap, alongside IFactory's CreateInstance that takes no arguments.
 */
using Pro.Loro;

namespace Pro.Entity.Factory;

internal interface IValueFactory<out T> : IFactory<T>
{
    public new T CreateInstance(LoroMap map);
}
