/*
 * Code-behind for a user control whose layout and behaviour come wholly from its XAML; it only
 * loads the component.
 */
using System.Windows.Controls;
using ProPresenter.Controller;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.ActionPalette.ActionDialogs;
/// <summary>
/// Interaction logic for AudienceLookDialog.xaml
/// </summary>
public partial class AudienceLookDialog : UserControl {

	public AudienceLookDialog() {
		InitializeComponent();
	}
}
