/*
 * Joins the list, search and navigation roles of a settings page, with an optional parent page.
 */
using ProPresenter.UI.ViewModels.Navigation;
using ProPresenter.UI.ViewModels.Settings.Search;

namespace ProPresenter.UI.ViewModels.Settings;

public interface ISettingsItemVM : ISettingsListItem, ISettingsSearchPage, INavigationItem
{
    ISettingsItemVM? Parent { get; }
}
