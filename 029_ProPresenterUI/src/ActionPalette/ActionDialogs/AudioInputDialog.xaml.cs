using System.Windows.Controls;

namespace ProPresenter.UI.ActionPalette.ActionDialogs;

/// <summary>
/// Action dialog content for an audio input action; the action dialog frame hosts it as its child.
/// </summary>
public partial class AudioInputDialog : UserControl {

	public AudioInputDialog() {
		InitializeComponent();
	}
}
