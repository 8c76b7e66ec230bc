/*
 * Runs the view model's focus command each time the devices page becomes visible, so the view
 * model hears of every showing and not only the first.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages;
using ProPresenter.UI.ViewModels.Settings.Pages.Devices;
using Pro.UI.Utility;

namespace ProPresenter.UI.Settings.PageTemplates.Devices { public partial class DevicesSettingsView : UserControl { public DevicesSettingsView() { InitializeComponent(); IsVisibleChanged += DevicesSettingsView_IsVisibleChanged; }

		private void DevicesSettingsView_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			// IsVisibleChanged also fires on hiding, and the IsVisible check skips that case. A
			// missing or other-typed DataContext does nothing.
			if (IsVisible && this.DataContext is IDevicesSettingsVM vm)
				vm.GotFocusCommand?.Invoke();
		}
	}
}
