/*
 * Gives each generated row in an ItemsControl tree an automation id made from a format string and
 * the row's position in a depth-first walk. Setting Format on the root schedules a stamp. The walk
 * hooks every nested generator it reaches, so later item or status changes schedule another stamp.
 * A pending flag on the root merges these requests into one dispatcher call.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace ProPresenter.UI.LibraryView;

public static class RowAutomationId
{
    public static readonly DependencyProperty FormatProperty =
        DependencyProperty.RegisterAttached("Format", typeof(string), typeof(RowAutomationId),
        new PropertyMetadata(null, OnFormatChanged));

    private static readonly DependencyProperty StampedIndexProperty =
        DependencyProperty.RegisterAttached("StampedIndex", typeof(int), typeof(RowAutomationId), new PropertyMetadata(-1));
    private static readonly DependencyProperty IsWatchedProperty =
        DependencyProperty.RegisterAttached("IsWatched", typeof(bool), typeof(RowAutomationId), new PropertyMetadata(false));
    private static readonly DependencyProperty IsStampPendingProperty =
        DependencyProperty.RegisterAttached("IsStampPending", typeof(bool), typeof(RowAutomationId), new PropertyMetadata(false));

    public static string GetFormat(DependencyObject element) => (string)element.GetValue(FormatProperty);
    public static void SetFormat(DependencyObject element, string value) => element.SetValue(FormatProperty, value);

    /// <summary>
    /// Only a change from null on an ItemsControl schedules a stamp. Changing one non-null format
    /// to another does nothing here.
    /// </summary>
    private static void OnFormatChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
        if (e.OldValue is not null || sender is not ItemsControl root)
            return;

        RequestStamp(root);
    }

    // The row tree is generated asynchronously; dispatch a single coalesced
    // stamp at Loaded priority so it catches the completed tree.
    private static void RequestStamp(ItemsControl root)
    {
        // Requests that arrive before the queued stamp runs are dropped, because that stamp will
        // see their changes.
        if ((bool)root.GetValue(IsStampPendingProperty))
            return;

        root.SetValue(IsStampPendingProperty, true);
        root.Dispatcher.InvokeAsync(() => Stamp(root), System.Windows.Threading.DispatcherPriority.Loaded);
    }

    private static void Stamp(ItemsControl root)
    {
        // Cleared before the walk, so generator events raised during the walk queue a fresh stamp.
        root.SetValue(IsStampPendingProperty, false);
        StampRows(root, root, GetFormat(root), 0);
    }

    private static void Watch(ItemsControl rows, ItemsControl root)
    {
        // Every stamp walks the same controls again, so this flag keeps their handlers from being
        // attached twice.
        if ((bool)rows.GetValue(IsWatchedProperty))
            return;
        rows.SetValue(IsWatchedProperty, true);

        // Re-stamp when rows are added/removed or container generation changes.
        rows.ItemContainerGenerator.ItemsChanged += (_, _) => RequestStamp(root);
        rows.ItemContainerGenerator.StatusChanged += (_, _) => RequestStamp(root);
    }

    // Depth-first stamp: each container gets its index before its children are visited.
    private static int StampRows(ItemsControl root, ItemsControl rows, string format, int index)
    {
        // A null format stamps nothing, watches nothing and returns the index unchanged.
        if (format is null)
            return index;

        Watch(rows, root);

        for (int i = 0; i < rows.Items.Count; i++)
        {
            var container = rows.ItemContainerGenerator.ContainerFromIndex(i);
            // Items with no container still use up an index. With all containers generated, rows A
            // (children A1, A2) and B get A=0, A1=1, A2=2, B=3.
            int ownIndex = index++;
            // New elements hold -1 and are always stamped. On later passes, rows whose position is
            // unchanged are skipped.
            if (container is FrameworkElement fe && (int)fe.GetValue(StampedIndexProperty) != ownIndex)
            {
                fe.SetValue(StampedIndexProperty, ownIndex);
                AutomationProperties.SetAutomationId(fe, string.Format(CultureInfo.InvariantCulture, format, ownIndex));
            }
            // Nested item containers continue the count from the returned index.
            if (container is ItemsControl child)
                index = StampRows(root, child, format, index);
        }

        return index;
    }
}
