using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Updates;

/// <summary>
/// The window of an available update; its data context is the updates viewer view model.
/// </summary>
public partial class UpdateViewer : ChromedWindow
{
	public UpdateViewer()
	{
		InitializeComponent();
	}
}
