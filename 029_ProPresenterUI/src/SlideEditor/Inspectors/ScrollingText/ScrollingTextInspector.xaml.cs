using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors.ScrollingText
{
	/// <summary>
	/// Interaction logic for ScrollingTextInspector.xaml
	/// </summary>
	public partial class ScrollingTextInspector : UserControl
	{
		/// <summary>
		/// Builds the scrolling text inspector; all of its content comes from the XAML.
		/// </summary>
		public ScrollingTextInspector()
		{
			InitializeComponent();
		}
	}
}
