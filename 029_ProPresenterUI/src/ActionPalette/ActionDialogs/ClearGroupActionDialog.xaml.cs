using System.Windows.Controls;

namespace ProPresenter.UI.ActionPalette.ActionDialogs;

/// <summary>
/// Action dialog content for a clear group action; the action dialog frame hosts it as its child.
/// </summary>
public partial class ClearGroupActionDialog : UserControl {

	public ClearGroupActionDialog() {
		InitializeComponent();
	}
}
