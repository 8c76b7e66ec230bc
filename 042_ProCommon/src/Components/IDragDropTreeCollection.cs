namespace Pro.Common.Components;

/// <summary>A tree node whose children can be reordered, dragged out and dropped in.</summary>
public interface IDragDropTreeCollection<T> : IDragDropCollection<T>, ITreeNode<T>
{
}
