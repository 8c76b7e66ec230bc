namespace Pro.Entity;

/// <summary>
/// A node of a keyed tree (<see cref="Collections.IKeyedTree{TKey, TValue}"/>) that reaches its
/// parent and children through the tree it stands in.
/// </summary>
public interface ITreeNode<T>
{
    T? TreeParent { get; }

    IReadOnlyList<T> TreeChildren { get; }

    IObservable<IReadOnlyList<T>> WhenTreeChildrenChange { get; }
}
