using System.Windows;
using System.Windows.Controls;
namespace ProPresenter.UI.Settings.PageTemplates.Inputs
{
	/// <summary>
	/// Interaction logic for NdiInputsView.xaml
	/// </summary>
	public partial class NdiInputsView : UserControl
	{
		/// <summary>
		/// Loads the XAML markup; named child elements stay null before this.
		/// </summary>
		public NdiInputsView ( )
		{
			InitializeComponent ( );
		}
	}
}
