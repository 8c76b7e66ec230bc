using System.Windows.Controls;

namespace ProPresenter.UI.ActionPalette.ActionDialogs;

/// <summary>
/// Action dialog content for a start-capture action; the action dialog frame hosts it as its child.
/// </summary>
public partial class CaptureActionDialog : UserControl {

	public CaptureActionDialog() {
		InitializeComponent();
	}
}
