namespace Pro.Common.Components;

/// <summary>A node of a tree: its parent (null at a root) and its children.</summary>
public interface ITreeNode<out T>
{
    T Parent { get; }

    IEnumerable<T> Children { get; }
}
