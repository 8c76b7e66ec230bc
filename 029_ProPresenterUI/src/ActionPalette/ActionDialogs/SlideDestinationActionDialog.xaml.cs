using System.Windows.Controls;

namespace ProPresenter.UI.ActionPalette.ActionDialogs;

/// <summary>
/// Action dialog content for a go-to-slide-with-layout action; the action dialog frame hosts it as its child.
/// </summary>
public partial class SlideDestinationActionDialog : UserControl {

	public SlideDestinationActionDialog() {
		InitializeComponent();
	}
}
