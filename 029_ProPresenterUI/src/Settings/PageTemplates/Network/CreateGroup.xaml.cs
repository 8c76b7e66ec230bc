/*
 * Dialog code-behind whose close button sets a false dialog result and then closes the window.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Network
{
	public partial class CreateGroup
	{
		public CreateGroup()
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
