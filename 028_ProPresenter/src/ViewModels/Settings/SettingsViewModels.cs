/*
 * Provides a settings header item with an empty name and no background or icon, and a settings
 * navigation view model. The navigation view model raises an event when asked to navigate and
 * passes active-page updates and removals to its base class.
 */
using System;
using System.Windows.Media;
using Pro.Common.Components;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.ViewModels.Navigation;

namespace ProPresenter.ViewModels.Settings
{
    public class SettingsHeaderItemVM : NotifyPropertyChangedBase, ISettingsHeaderItemVM
    {
        public String Name => String.Empty;

		public Brush? Background => null;
		public ImageSource? Icon => null;
	}

    public class SettingsNavigationVM : NavigationVMBase<ISettingsItemVM>, ISettingsNavigationVM
    {
        public event Action<ISettingsItemVM>? NavigateItem;

		/// <summary>
		/// When no handler is attached, NavigateItem is null and navigation does nothing.
		/// </summary>
		protected override void OnNavigate(ISettingsItemVM item)
        {
            NavigateItem?.Invoke(item);
        }

        public void UpdateActivePage(ISettingsItemVM activePage)
		{
            UpdateActiveItem(activePage);
		}

		public void RemovePage(ISettingsItemVM page)
		{
			RemoveItem(page);
		}
	}
}
