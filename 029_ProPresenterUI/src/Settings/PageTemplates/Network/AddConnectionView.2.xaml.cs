/*
 * Dialog code-behind that focuses the IP text box and selects its whole text each time the window
 * is activated; the close button ends it with a false result.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Network
{
	public partial class AddConnectionView
	{
		public AddConnectionView()
		{
			InitializeComponent();
			Activated += AddConnectionView_Activated;
		}

		private void AddConnectionView_Activated(object? sender, EventArgs e)
		{
			ipTextbox.Focus();
			ipTextbox.SelectAll();
		}

		private void Close_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = false;
			Close();
		}
	}
}
