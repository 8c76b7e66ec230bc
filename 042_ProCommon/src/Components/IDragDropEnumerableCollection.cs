namespace Pro.Common.Components;

/// <summary>A drag-and-drop collection whose items can be read in order.</summary>
public interface IDragDropEnumerableCollection<T> : IDragDropCollection<T>, IEnumerable<T>
{
}
