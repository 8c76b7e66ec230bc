/*
 * A WPF user control whose constructor only loads its XAML markup. The code behind adds no logic.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Settings.PageTemplates;
namespace ProPresenter.UI.Settings.PageTemplates.Inputs
{
	/// <summary>
	/// Interaction logic for InputsDetailsView.xaml
	/// </summary>
	public partial class InputsDetailsView : UserControl
	{
		public InputsDetailsView ( )
		{
			this.InitializeComponent ( );
		}
	}
}
