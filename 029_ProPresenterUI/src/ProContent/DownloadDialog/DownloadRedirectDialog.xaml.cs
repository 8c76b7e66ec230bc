using System.Windows;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.ProContent.DownloadDialog;

/// <summary>
/// Offers to open a content download's redirect page in the browser; OK answers true. Without a
/// redirect URL only Cancel is offered.
/// </summary>
public partial class DownloadRedirectDialog : ChromedWindow
{
	public DownloadRedirectDialog(bool hasRedirectUrl)
	{
		InitializeComponent();
		HasRedirectUrl = hasRedirectUrl;
		okButton.Visibility = hasRedirectUrl ? Visibility.Visible : Visibility.Collapsed;
	}

	public bool HasRedirectUrl { get; }

	private void OkButton_Click(object sender, RoutedEventArgs e)
	{
		DialogResult = true;
	}
}
