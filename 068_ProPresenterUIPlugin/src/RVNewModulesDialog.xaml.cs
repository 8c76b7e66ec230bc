/*
 * A dialog with two buttons: one closes it, and the other opens the preferences dialog with
 * argument 8.
 */
using System.Windows;

using ProPresenter.UI.Common;

namespace ProPresenter.UI.Plugin
{
	public partial class RVNewModulesDialog : RVWindow
	{
		public RVNewModulesDialog()
		{
			this.InitializeComponent();
		}

		#region Event handlers

		private void NotNowButton_Click(object sender, RoutedEventArgs e)
		{
            this.Close();
		}

		private void ManageButton_Click(object sender, RoutedEventArgs e)
		{
			RVPreferencesDialog.ShowPreferencesDialog(8);
		}
		#endregion
	}
}
