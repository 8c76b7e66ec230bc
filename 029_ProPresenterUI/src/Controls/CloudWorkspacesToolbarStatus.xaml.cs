/*
 * Code-behind that only loads the control's XAML-defined components when it is constructed.
 */
namespace ProPresenter.UI.Controls {
	public partial class CloudWorkspacesToolbarStatus {
		public CloudWorkspacesToolbarStatus() {
			InitializeComponent();
		}
	}
}
