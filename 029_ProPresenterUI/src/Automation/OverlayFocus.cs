using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace ProPresenter.UI.Automation;

/// <summary>Keyboard-focus the first focusable control under an overlay once it is rendered.</summary>
public static class OverlayFocus
{
    /// <summary>Defers focus to the first control under <paramref name="root"/>.</summary>
    /// <param name="root">Overlay root to search.</param>
    public static void FocusFirst(UIElement root) =>
        root.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
        {
            // Input priority runs after pending render and loaded work, so the overlay's children
            // exist and their visibility is current.
            if (First(root) is { } c) Keyboard.Focus(c);
        }));

    /// <summary>Depth-first search for a focusable visible control.</summary>
    private static Control? First(DependencyObject parent)
    {
        var count = VisualTreeHelper.GetChildrenCount(parent);
        for (var i = 0; i < count; i++)
        {
            var child = VisualTreeHelper.GetChild(parent, i);
            // The candidate must be visible and enabled, focusable and a tab stop. Children are
            // tried in visual order, so the first hit depth-first wins.
            if (child is Control c && c.Focusable && c.IsTabStop && c.IsVisible && c.IsEnabled) return c;
            // Hidden elements are skipped with their whole subtree. Non-UIElement visuals and
            // controls that fail the test are still searched.
            if (child is not UIElement ue || ue.IsVisible)
            {
                if (First(child) is { } found) return found;
            }
        }
        return null;
    }
}
