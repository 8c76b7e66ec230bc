/*
 * Code-behind for an HLS capture control whose address box commits on focus loss: empty or valid
 * text goes to the bound source, while invalid text shows an error dialog and reverts.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO.Capture;
using Pro.Localization;
using Pro.UI.Controls;
using Pro.UI.DialogService;

namespace ProPresenter.UI.Capture
{
	public partial class HlsCapture : UserControl
	{
		public HlsCapture()
		{
			InitializeComponent();
		}

		private void AddressBox_LostFocus(object sender, RoutedEventArgs e)
		{
			if (sender is not PlaceholderTextBox box)
				return;

			// Empty text skips validation so the address can be cleared.
			if (string.IsNullOrEmpty(box.Text))
				box.GetBindingExpression(PlaceholderTextBox.TextProperty)?.UpdateSource();
			else if (box.Text.IsValidHlsAddress() == false)
			{
				MessageDialogService.ShowDialog(string.Empty, LocalizedStrings.Get("RECORDING_WINDOW_HLS_ADDRESS_INVALID_label"), DefaultButtons.OK, DefaultButtons.OK);
				// Reloading the target drops the typed text and restores the bound value.
				box.GetBindingExpression(PlaceholderTextBox.TextProperty)?.UpdateTarget();
			}
			else
				box.GetBindingExpression(PlaceholderTextBox.TextProperty)?.UpdateSource();
		}
	}
}
