/*
 * Confirmation dialog that shows a caller-supplied heading; only the confirm button sets
 * DialogResult to true.
 */
using System.Windows;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Export;

/// <summary>
/// Interaction logic for ProDisplayExportOverwriteWindow.xaml
/// </summary>
public partial class ProDisplayExportOverwriteWindow : ChromedWindow
{
	public ProDisplayExportOverwriteWindow(string heading)
	{
		InitializeComponent();
		HeadingText.Text = heading;
	}

	private void Confirm_Click(object sender, RoutedEventArgs e)
	{
		DialogResult = true;
	}
}
