/*
 * Keeps a ListBox's selected item visible: each selection change with a non-null item queues a
 * dispatcher callback that updates layout and then scrolls the item into view. The selection is
 * checked again inside the callback because it may have been cleared in the meantime.
 */
using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;

namespace Pro.UI.Behaviors;

public class ListBoxScrollIntoViewBehavior : Behavior<ListBox>
{
    protected override void OnAttached()
    {
        base.OnAttached();
        AssociatedObject.SelectionChanged += AssociatedObject_SelectionChanged;
    }

    private static void AssociatedObject_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (sender is ListBox listBox && listBox.SelectedItem != null)
        {
            listBox.Dispatcher.BeginInvoke(() =>
            {
                listBox.UpdateLayout();
                if (listBox.SelectedItem != null) listBox.ScrollIntoView(listBox.SelectedItem);
            });
        }
    }

    protected override void OnDetaching()
    {
        base.OnDetaching();
        AssociatedObject.SelectionChanged -= AssociatedObject_SelectionChanged;
    }
}
