/*
 * The settings page for one MIDI device. When the name box loses focus or Enter is pressed, the
 * box is re-read from its binding source. Deleting removes the device through the view model, then
 * removes this page from settings navigation.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using PDOCommunicationMIDIAction = ProPresenter.DO.Communication.MIDI.MIDIAction;
using SettingsViewModel = ProPresenter.UI.ViewModels.Settings;
using InterfaceDevicesSettings = ProPresenter.UI.ViewModels.Settings.Pages.Devices;
using Pro.UI.DependencyInjection;
using Pro.UI.Utility;

namespace ProPresenter.UI.Settings.PageTemplates.Devices { public partial class MidiDeviceSettingsView : UserControl { readonly SettingsViewModel.ISettingsNavigationVM _navigationVM;

		public MidiDeviceSettingsView()
		{
			// The navigation view model is resolved once, before InitializeComponent, and is used
			// only when a device is deleted.
			_navigationVM = UIServiceProvider.GetService<SettingsViewModel.ISettingsNavigationVM>();
			InitializeComponent();
		}

		private void NameTextBox_LostFocus(object sender, RoutedEventArgs e)
		{
			ShowStoredName(sender);
		}

		private void NameTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter)
				ShowStoredName(sender);
		}

		private static void ShowStoredName(object sender)
		{
			if (sender is TextBox nameBox)
			{
				BindingExpression nameExpr = BindingOperations.GetBindingExpression(nameBox, TextBox.TextProperty);
				// UpdateTarget pulls the source's current value back into the box, so text the
				// source did not take is replaced by the stored name.
				nameExpr?.UpdateTarget();
			}
		}
		private void DeleteDevice_Click(object sender, RoutedEventArgs e)
		{
			if (DataContext is InterfaceDevicesSettings.IMidiDeviceSettingsVM mds)
			{
				mds.RemoveDeviceItemCommand?.Invoke();

				// The page is removed even when the remove command is null.
				_navigationVM.RemovePage(mds);
			}
		}
	}
}
