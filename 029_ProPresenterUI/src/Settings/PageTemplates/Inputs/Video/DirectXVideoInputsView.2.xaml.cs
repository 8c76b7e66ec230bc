/*
 * Code-behind for a WPF user control whose constructor only loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs.Video
{
	public partial class DirectXVideoInputsView : UserControl
	{
		public DirectXVideoInputsView()
		{
			InitializeComponent();
		}
	}
}
