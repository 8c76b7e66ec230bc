using ProPresenter.UI.ViewModels.Navigation;
using ProPresenter.UI.ViewModels.Settings.Search;

namespace ProPresenter.UI.ViewModels.Settings
{
    /// <summary>
    /// Interface for settings item view models
    /// </summary>
    public interface ISettingsItemVM : ISettingsListItem, ISettingsSearchPage, INavigationItem
    {
        /// <summary>
        /// Gets the parent item
        /// </summary>
        ISettingsItemVM? Parent { get; }
    }
}
