using System.Windows.Controls;

namespace ProPresenter.UI.ActionPalette.ActionDialogs;

/// <summary>
/// Action dialog content for a play-media or reposition-playlist action; the action dialog frame hosts it as its child.
/// </summary>
public partial class PlaylistDialog : UserControl {

	public PlaylistDialog() {
		InitializeComponent();
	}
}
