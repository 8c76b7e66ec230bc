using Pro.UI.Controls.Windowing;
using Pro.UI.DialogService;

namespace ProPresenter.UI.Capture;

/// <summary>
/// Dialog that asks for a Resi event's name and description; its view model closes it.
/// </summary>
public partial class ResiEventDialog : ChromedWindow, ICloseableDialog
{
	public ResiEventDialog()
	{
		InitializeComponent();
	}
}
