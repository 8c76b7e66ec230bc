/*
 * Declares the keyed child list of one merged playlist node. Items gives the current list and
 * WhenCollectionChanges pushes whole lists, while Insert, Remove and Move edit the list by Guid
 * key, with positions given as preceding keys. SynchronizeFrom matches a source sequence to the
 * list through keyOf, equal and bind, and isAnchored is optional.
 */
using Pro.Entity.Merged.Entities;

namespace Pro.Entity.Merged.Collections;

/// <summary>
/// The children of one merged playlist node, edited by key (<see cref="MergedTreeCollection"/>).
/// </summary>
public interface IMergedTreeCollection : IDisposable
{
    IObservable<IReadOnlyList<IMergedPlaylistNode>> WhenCollectionChanges { get; }

    IReadOnlyList<IMergedPlaylistNode> Items { get; }

    void Insert(IReadOnlyList<Guid> keys, IReadOnlyList<Guid> precedingKeys, Action<int, IMergedPlaylistNode> bind);

    void Remove(Guid key);

    void Remove(IReadOnlyList<Guid> keys);

    void Move(Guid key, IReadOnlyList<Guid> precedingKeys);

    void SynchronizeFrom<TSource>(
        IEnumerable<TSource> source,
        Func<TSource, IMergedPlaylistNode, bool> equal,
        Func<TSource, Guid> keyOf,
        Action<TSource, IMergedPlaylistNode> bind,
        Func<IMergedPlaylistNode, bool>? isAnchored = null);
}
