/*
 * Code-behind for a grid of macros: when a context menu opens, its placement element is recorded
 * as the group view model's ContextMenuTarget, and closing the menu sets it back to null.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.ViewModels.Macros;

namespace ProPresenter.UI.Macros;

public partial class MacroGroupGridView {
    public MacroGroupGridView() => InitializeComponent();
    private void MacroMenu_Closed(object sender, RoutedEventArgs e) {
        if (DataContext is IMacroGroupVM macroGroup)
            macroGroup.ContextMenuTarget = null;
    }
    private void MacroMenu_Opened(object sender, RoutedEventArgs e) {
        if (sender is ContextMenu menu && menu.PlacementTarget is FrameworkElement target && DataContext is IMacroGroupVM macroGroup)
            macroGroup.ContextMenuTarget = target;
    }
}
