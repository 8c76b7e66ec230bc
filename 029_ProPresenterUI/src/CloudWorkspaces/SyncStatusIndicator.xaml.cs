using System.Windows.Controls;

namespace ProPresenter.UI.CloudWorkspaces;

/// <summary>
/// Interaction logic for SyncStatusIndicator.xaml
/// </summary>
public partial class SyncStatusIndicator: UserControl
{
	/// <summary>
	/// The control has no code-behind state; everything comes from XAML bindings.
	/// </summary>
	public SyncStatusIndicator()
	{
		InitializeComponent();
	}
}
