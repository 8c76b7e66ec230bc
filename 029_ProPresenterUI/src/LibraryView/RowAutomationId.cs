using System.Globalization;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace ProPresenter.UI.LibraryView;

/// <summary>
/// Gives the automation id from <see cref="FormatProperty"/> to the item container of every row under
/// an item, so the rows under it can be found by name.
/// </summary>
public static class RowAutomationId
{
    /// <summary>A .NET format taking the row's index, as <see cref="GetFormat"/>.</summary>
    public static readonly DependencyProperty FormatProperty =
        DependencyProperty.RegisterAttached("Format", typeof(string), typeof(RowAutomationId),
            new PropertyMetadata(null, OnFormatChanged));

    /// <summary>The index already stamped on a container, so an unchanged one isn't stamped again.</summary>
    private static readonly DependencyProperty StampedIndexProperty =
        DependencyProperty.RegisterAttached("StampedIndex", typeof(int), typeof(RowAutomationId),
            new PropertyMetadata(-1));

    /// <summary>Whether an item's container generator is already being watched.</summary>
    private static readonly DependencyProperty IsWatchedProperty =
        DependencyProperty.RegisterAttached("IsWatched", typeof(bool), typeof(RowAutomationId),
            new PropertyMetadata(false));

    /// <summary>Whether a stamp of this item's rows is already on its way, so that churn doesn't queue a
    /// whole tree of alerts that each walk the whole tree again.</summary>
    private static readonly DependencyProperty IsStampPendingProperty =
        DependencyProperty.RegisterAttached("IsStampPending", typeof(bool), typeof(RowAutomationId),
            new PropertyMetadata(false));

    public static string? GetFormat(DependencyObject element) => (string?)element.GetValue(FormatProperty);
    public static void SetFormat(DependencyObject element, string? value) => element.SetValue(FormatProperty, value);

    private static void OnFormatChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
        // A format is set on the item whose rows it names; only its first setting starts the stamping.
        if (e.OldValue is not null || sender is not ItemsControl root)
            return;

        RequestStamp(root);
    }

    /// <summary>Queues a stamp of <paramref name="root"/>'s rows, once however many changes have piled up.</summary>
    private static void RequestStamp(ItemsControl root)
    {
        if ((bool)root.GetValue(IsStampPendingProperty))
            return;

        root.SetValue(IsStampPendingProperty, true);
        // Loaded priority runs the walk after layout has had a chance to generate containers. Any
        // number of requests before then collapse into this one walk.
        root.Dispatcher.InvokeAsync(() => Stamp(root), System.Windows.Threading.DispatcherPriority.Loaded);
    }

    private static void Stamp(ItemsControl root)
    {
        // Cleared before walking, so a generator change raised during the walk queues a fresh
        // stamp instead of being dropped.
        root.SetValue(IsStampPendingProperty, false);
        StampRows(root, root, GetFormat(root), 0);
    }

    private static void Watch(ItemsControl rows, ItemsControl root)
    {
        if ((bool)rows.GetValue(IsWatchedProperty))
            return;

        rows.SetValue(IsWatchedProperty, true);

        // The rows are generated lazily, and a tree's children only after their parent is opened, so any
        // container's generator may finish or be rebuilt long after this column loaded, when nothing
        // else would revisit it.
        rows.ItemContainerGenerator.ItemsChanged += (_, _) => RequestStamp(root);

        // A row under a group that was never opened holds no container yet, and so no one else would
        // visit it once it gets one; its group opening raises this, so the whole tree is re-walked then.
        rows.ItemContainerGenerator.StatusChanged += (_, _) => RequestStamp(root);
    }

    /// <summary>Walks every present container, returning the index the next one after them takes.</summary>
    private static int StampRows(ItemsControl root, ItemsControl rows, string? format, int index)
    {
        // With no format on the root, nothing is stamped and no generator is watched.
        if (format is null)
            return index;

        Watch(rows, root);

        for (var i = 0; i < rows.Items.Count; i++)
        {
            var container = rows.ItemContainerGenerator.ContainerFromIndex(i);
            // Every item takes an index, even one with no container yet, so the numbers stay
            // stable as rows appear. If item 0 has no container and item 1 does, item 1 is still
            // stamped 1.
            var rowIndex = index++;

            // The default of -1 never equals an index, so a new container is always stamped.
            if (container is FrameworkElement element && (int)element.GetValue(StampedIndexProperty) != rowIndex)
            {
                element.SetValue(StampedIndexProperty, rowIndex);
                // For example, "Row{0}" with index 3 gives "Row3". A format naming an argument
                // other than {0} throws.
                AutomationProperties.SetAutomationId(element, string.Format(CultureInfo.InvariantCulture, format, rowIndex));
            }

            // Nested rows are numbered depth first. A parent at 0 with two children gives them 1
            // and 2, and the parent's next sibling gets 3.
            if (container is ItemsControl subrows)
                index = StampRows(root, subrows, format, index);
        }

        return index;
    }
}
