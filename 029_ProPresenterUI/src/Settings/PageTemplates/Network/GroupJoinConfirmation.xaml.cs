/*
 * Confirmation dialog code-behind; its close button sets a false dialog result, then closes the
 * window.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Network
{
	public partial class GroupJoinConfirmation
	{
		public GroupJoinConfirmation()
		{
			InitializeComponent();
		}

		private void Close_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = false;
			Close();
		}
	}
}
