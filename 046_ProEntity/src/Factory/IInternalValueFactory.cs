using Pro.Loro;

namespace Pro.Entity.Factory;

/// <summary>
/// Builds entities of one type for properties and collections: a fresh one, or one over a stored
/// map under the given parent.
/// </summary>
internal interface IInternalValueFactory<out T> : IFactory<T>
{
    T CreateInstance(LoroMap map, IParent? parent);
}
