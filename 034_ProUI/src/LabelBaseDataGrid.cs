using Pro.Common.Components;
using Pro.UI.Controls;

namespace Pro.UI;

/// <summary>
/// Drag-drop data grid of labels: the items are moved in the collection the DataContext holds, and
/// each subclass registers the types it accepts as drops.
/// </summary>
public abstract class LabelBaseDataGrid<T> : DragDropDataGrid<T> where T : class
{
    /// <summary>
    /// Null when DataContext is not a drag-drop collection.
    /// </summary>
    protected override IDragDropCollection<T>? SourceCollection => DataContext as IDragDropCollection<T>;

    protected LabelBaseDataGrid()
    {
        RegisterDropType();
    }

    /// <summary>Registers the drop types through AddDropType.</summary>
    protected abstract void RegisterDropType();
}
