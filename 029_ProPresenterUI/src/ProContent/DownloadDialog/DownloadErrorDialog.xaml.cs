using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.ProContent.DownloadDialog;

/// <summary>
/// Tells the user a content download failed; OK closes it.
/// </summary>
public partial class DownloadErrorDialog : ChromedWindow
{
	public DownloadErrorDialog()
	{
		InitializeComponent();
	}
}
