/*
 * A settings list that refuses to select header rows and keeps the current page selected while
 * that page reports it cannot be exited.
 */
using System.Windows.Input;
using Pro.UI.Controls;
using ProPresenter.UI.Settings.ListItemTemplates;
using ProPresenter.UI.ViewModels.Navigation;
using ProPresenter.UI.ViewModels.Settings;

namespace ProPresenter.UI.Settings;

public class SettingsListBox : ListBoxBase<ISettingsListItem, SettingsListBoxItem>
{
    protected override bool CanSelect(ISettingsListItem item, MouseButtonEventArgs e)
    {
        // Header items are never selectable, whatever the base check would allow.
        return item is not ISettingsHeaderItemVM
               && base.CanSelect(item, e);
    }

    protected override void OnUpdateSelection(ISettingsListItem item)
    {
        // Reselecting the active item always passes; otherwise a CanExit of false shows the prompt
        // and drops the selection change.
        if (this.ActiveItem is INavigationItem activeNavItem &&
            !ReferenceEquals(activeNavItem, item) &&
            activeNavItem.CanExit == false)
        {
            activeNavItem.PromptUnableToExit();
            return;
        }

        base.OnUpdateSelection(item);
    }
}
