using System.Windows;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.MediaLibrary;

/// <summary>
/// Asks which media playlist imported or downloaded media goes to; its data context is the
/// media import/download dialog view model.
/// </summary>
public partial class MediaImportDownloadDialog : ChromedWindow
{
	public MediaImportDownloadDialog()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Accepts the chosen playlist or new playlist name; ShowDialog then returns true.
	/// </summary>
	private void OkButton_Click(object sender, RoutedEventArgs e) => DialogResult = true;
}
