using System.Windows.Controls;

namespace ProPresenter.UI.PresentationView;

/// <summary>
/// MainLayout's work area for the slides of the presentation or playlist being shown; it shows its
/// DataContext, the presentation's view model.
/// </summary>
public partial class PresentationViewer : UserControl
{
	public PresentationViewer()
	{
		InitializeComponent();
	}
}
