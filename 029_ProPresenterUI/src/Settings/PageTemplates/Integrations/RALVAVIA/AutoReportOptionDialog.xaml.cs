/*
 * Modal two-choice dialog: AutoReport sets DialogResult true and ManualReport sets it false, which
 * closes the window and returns that choice to ShowDialog.
 */
using System.Windows;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Settings.PageTemplates.Integrations.RALVAVIA
{
	public partial class AutoReportOptionDialog : ChromedWindow
	{
		public AutoReportOptionDialog()
		{
			InitializeComponent();
		}

		private void AutoReport_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
		}

		private void ManualReport_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = false;
		}
	}
}
