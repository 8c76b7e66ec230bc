/*
 * A concrete list of settings search results on the shared list base, adding no behavior of its
 * own.
 */
using Pro.UI.Controls;
using ProPresenter.UI.ViewModels.Settings.Search;
using ListBoxItem = Pro.UI.Controls.ListBoxItem;

namespace ProPresenter.UI.Settings;

public class SettingsSearchResultListBox : ListBoxBase<ISettingsSearchResultItemVM, ListBoxItem>
{
}
