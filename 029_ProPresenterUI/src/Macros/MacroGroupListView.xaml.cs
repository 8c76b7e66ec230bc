/*
 * Code-behind for the list of macros in a group: gaining keyboard focus invokes GotFocusCommand,
 * and a context menu opened on a macro item records that element as the group's ContextMenuTarget
 * until the menu closes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels.Macros;

namespace ProPresenter.UI.Macros;
public partial class MacroGroupListView {
    public static readonly DependencyProperty GotFocusCommandProperty = DependencyProperty.Register(nameof(GotFocusCommand), typeof(ICommand), typeof(MacroGroupListView));
    public ICommand GotFocusCommand { get => (ICommand)GetValue(GotFocusCommandProperty); set => SetValue(GotFocusCommandProperty, value); }
    public MacroGroupListView() {
        InitializeComponent();
        GotKeyboardFocus += (_, _) => GotFocusCommand?.Invoke();
    }

    private void MacroMenu_Opened(object sender, RoutedEventArgs e) {
        // Only elements whose DataContext is a macro item are recorded, so menus opened on
        // anything else leave the target unchanged.
        if (sender is ContextMenu menu && menu.PlacementTarget is FrameworkElement target && target.DataContext is IMacroItemVM && DataContext is IMacroGroupVM macroGroup)
            macroGroup.ContextMenuTarget = target;
    }

    private void MacroMenu_Closed(object sender, RoutedEventArgs e) {
        if (DataContext is IMacroGroupVM macroGroup)
            macroGroup.ContextMenuTarget = null;
    }
}
