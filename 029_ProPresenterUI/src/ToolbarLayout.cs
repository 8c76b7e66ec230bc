using System.Windows.Controls;

namespace ProPresenter.UI;

/// <summary>
/// The main window's toolbar row of MainLayout; it shows its DataContext, the toolbar's view model.
/// </summary>
public partial class ToolbarLayout : UserControl
{
	public ToolbarLayout()
	{
		InitializeComponent();
	}
}
