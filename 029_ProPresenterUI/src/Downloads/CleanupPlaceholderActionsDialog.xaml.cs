/*
 * Modal yes/no window whose Remove and Keep handlers set DialogResult to true or false and close
 * it, so ShowDialog returns the choice.
 */
using Pro.UI.Controls.Windowing;
using System.Windows;

namespace ProPresenter.UI.Downloads;

/// <summary>
/// Interaction logic for CleanupPlaceholderActionsDialog.xaml
/// </summary>
public partial class CleanupPlaceholderActionsDialog : ChromedWindow
{
	public CleanupPlaceholderActionsDialog()
	{
		this.InitializeComponent();
	}

	private void Remove_Click(object sender, RoutedEventArgs e)
	{
		this.DialogResult = true;
		this.Close();
	}
	private void Keep_Click(object sender, RoutedEventArgs e)
	{
		this.DialogResult = false;
		this.Close();
	}
}
