using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Capture;

/// <summary>
/// Dialog that names or renames a capture preset; its data context is the capture name view model.
/// </summary>
public partial class CaptureNameDialog : ChromedWindow
{
	public CaptureNameDialog()
	{
		InitializeComponent();
	}
}
