using Pro.Common.ErrorReporting;
using Pro.Entity.Factory;
using Pro.Loro;

namespace Pro.Entity.Collections;

/// <summary>
/// An ordered collection of atomic values, each stored as an embedded
/// <see cref="LoroValue.Map">map value</see> in the document.
/// </summary>
/// <typeparam name="T">The element type; must be a type with a generated regular factory.</typeparam>
internal sealed class AtomicMapCollection<T> : ValueCollection<T>
{
    /// <param name="containingMap">The local map holding the container for this collection.</param>
    /// <param name="key">The key at which the collection's container lives.</param>
    /// <param name="factory">The factory that creates each element from its serialized backing map.</param>
    /// <param name="serialize">Maps an item to the value stored at its key, typically its generated <c>ToLoro</c>.</param>
    /// <param name="scheduler">Schedules asynchronous change notifications and subscription callbacks.</param>
    /// <param name="errorReporter">Receives errors raised while materializing items.</param>
    /// <param name="parent">The parent used to resolve error locations up the tree; pass <c>null</c> at a document root.</param>
    public AtomicMapCollection(
        LoroMap containingMap,
        string key,
        IAtomicValueFactory<T> factory,
        Func<T, LoroValue> serialize,
        IEntityScheduler scheduler,
        IErrorReporter errorReporter,
        IParent? parent = null)
        : base(containingMap, key, serialize, value => Deserialize(value, factory), scheduler, errorReporter, parent)
    {
    }

    /// <summary>
    /// A missing entry or one that is not an embedded map value falls back to the factory's
    /// parameterless overload. The collection therefore still yields an element at that index
    /// rather than throwing on malformed or absent data.
    /// </summary>
    private static T Deserialize(ValueOrContainer? value, IAtomicValueFactory<T> factory) =>
        value?.AsValue() is LoroValue.Map map ? factory.CreateInstance(map.Value) : factory.CreateInstance();
}
