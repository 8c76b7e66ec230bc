/*
 * Creates T from a LoroMap under an optional parent, or as a default, and exposes a SelectionKey.
 */
using Pro.Loro;

namespace Pro.Entity.Factory;

internal interface IUnionValueFactory<out T>
{
    public string SelectionKey { get; }
    public T CreateInstance(LoroMap map, IParent? parent = null);
    public T CreateDefault(LoroMap map);
}
