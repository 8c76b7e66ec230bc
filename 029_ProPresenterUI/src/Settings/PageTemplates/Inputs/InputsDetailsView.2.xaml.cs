/*
 * Code-behind for a WPF user control; its constructor only loads the layout defined in the
 * matching XAML through InitializeComponent.
 */
using ProPresenter.UI.Settings.PageTemplates.Inputs;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs
{
	public partial class InputsDetailsView : UserControl
	{
		public InputsDetailsView()
		{
			InitializeComponent();
		}
	}
}
