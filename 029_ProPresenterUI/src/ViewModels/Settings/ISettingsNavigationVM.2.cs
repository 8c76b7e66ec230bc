/*
 * Settings navigation raises NavigateItem and accepts active-page updates and page removals.
 */
using System.ComponentModel;

namespace ProPresenter.UI.ViewModels.Settings;

public interface ISettingsNavigationVM : INotifyPropertyChanged
{
    event Action<ISettingsItemVM> NavigateItem;
    void UpdateActivePage(ISettingsItemVM activePage);
    void RemovePage(ISettingsItemVM page);
}
