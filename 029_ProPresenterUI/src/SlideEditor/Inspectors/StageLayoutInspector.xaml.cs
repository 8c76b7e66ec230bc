using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors
{
	/// <summary>
	/// Interaction logic for StageLayoutInspector.xaml
	/// </summary>
	public partial class StageLayoutInspector : UserControl
	{
		/// <summary>
		/// Only loads the XAML; this class adds no state or handlers.
		/// </summary>
		public StageLayoutInspector()
		{
			InitializeComponent();
		}
	}
}
