/*
 * Modal prompt: Download sets DialogResult true and Cancel sets it false; in WPF setting it closes
 * the dialog and ShowDialog returns that value.
 */
using System.Windows;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs
{
	public partial class AirCastDownloadPluginFailed : ChromedWindow
	{
		public AirCastDownloadPluginFailed()
		{
			InitializeComponent();
		}

		private void Download_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
		}
		
		private void Cancel_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = false;
		}
	}
}
