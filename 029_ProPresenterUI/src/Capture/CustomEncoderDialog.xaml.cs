using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Capture;

/// <summary>
/// Dialog that edits a custom encoder profile; its data context is the custom encoder view model.
/// </summary>
public partial class CustomEncoderDialog : ChromedWindow
{
	public CustomEncoderDialog()
	{
		InitializeComponent();
	}
}
