/*
 * Code-behind for the Properties view; it only loads the layout defined in its XAML.
 */
using System.Windows.Controls;
using Pro.Localization;
using Pro.Reporting;
using Pro.UI.Controls;
using ProPresenter.DO.Media;

namespace ProPresenter.UI.CueInspector {
	/// <summary>
	/// Interaction logic for Properties.xaml
	/// </summary>
	public partial class Properties : UserControl {
		public Properties() {
			InitializeComponent();
		}
	}
}
