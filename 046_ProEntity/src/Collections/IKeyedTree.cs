using System.Reactive;

namespace Pro.Entity.Collections;

/// <summary>
/// A tree of entities kept in a Loro tree, addressed by each node's key: its roots, each node's
/// parent and children in order, and edits that place, move and delete nodes by key.
/// </summary>
public interface IKeyedTree<TKey, TValue> : IReadOnlyDictionary<TKey, TValue>
{
    /// <summary>False while the tree has no container in a document yet.</summary>
    bool IsAttachedToDocument { get; }

    IReadOnlyList<TValue> Roots { get; }

    IObservable<IReadOnlyList<TValue>> WhenRootsChange { get; }

    /// <summary>Fires with the keys a change touched.</summary>
    IObservable<IReadOnlyCollection<TKey>> WhenKeysChange { get; }

    /// <summary>Fires on every change of the tree or inside any node.</summary>
    IObservable<Unit> WhenAnyValueChanges { get; }

    IReadOnlyList<TValue> ChildrenOf(TKey key);

    IObservable<IReadOnlyList<TValue>> WhenChildrenChange(TKey key);

    TValue ParentOf(TKey key);

    TValue CreateRoot(TKey key, int index);

    TValue Create(TKey key, TKey parent, int index);

    IReadOnlyList<TValue> Create(IReadOnlyList<TKey> keys, TKey parent, int index);

    void MoveToRoot(TKey key, int index);

    void MoveTo(TKey key, TKey parent, int index);

    void Delete(TKey key);

    /// <summary>Runs the edits as one change of the document.</summary>
    void PerformChanges(Action changes);
}
