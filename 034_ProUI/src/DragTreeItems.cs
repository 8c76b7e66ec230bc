/*
 * Records that carry dragged items together with the collection they come from; for tree items,
 * several such groups can be gathered into one collection.
 */
using Pro.Common.Components;

namespace Pro.UI;

public record DraggedItems<T>(IDragDropCollection<T> SourceCollection, params T[] Items);
public record DraggedTreeItems<T>(IDragDropTreeCollection<T> SourceTreeCollection, params T[] Items) where T : IDragDropTreeCollection<T>, IIdentifiable;
public class DraggedTreeItemsCollection<T> where T : IDragDropTreeCollection<T>, IIdentifiable
{
    public DraggedTreeItemsCollection(params DraggedTreeItems<T>[] draggedTrees)
    {
        this.DraggedTrees = draggedTrees;
    }
    public DraggedTreeItems<T>[] DraggedTrees { get; }
}
