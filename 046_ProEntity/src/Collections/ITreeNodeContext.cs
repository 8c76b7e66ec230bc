using Pro.Loro;

namespace Pro.Entity.Collections;

/// <summary>
/// The tree a node stands in, as the node sees it: its parent and children by the node's tree id.
/// </summary>
internal interface ITreeNodeContext<TValue>
{
    TValue ParentOf(TreeId id);

    IReadOnlyList<TValue> ChildrenOf(TreeId id);

    IObservable<IReadOnlyList<TValue>> WhenChildrenOfChange(TreeId id);
}

/// <summary>A tree node that keeps a link back to its tree (<see cref="TreeCollection{TKey, TValue}"/>).</summary>
internal interface IInternalTreeNode<TValue>
{
    void ConnectToTree(ITreeNodeContext<TValue> context, TreeId id);
}
