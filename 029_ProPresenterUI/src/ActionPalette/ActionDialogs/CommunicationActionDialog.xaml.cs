using System.Windows.Controls;

namespace ProPresenter.UI.ActionPalette.ActionDialogs;

/// <summary>
/// Action dialog content for a communication action; the action dialog frame hosts it as its child.
/// </summary>
public partial class CommunicationActionDialog : UserControl {

	public CommunicationActionDialog() {
		InitializeComponent();
	}
}
