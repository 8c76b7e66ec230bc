using System.Windows;
using System.Windows.Controls;
namespace ProPresenter.UI.SlideEditor.Inspectors
{
	/// <summary>
	/// Interaction logic for MissingMedia.xaml
	/// </summary>
	public partial class MissingMedia : UserControl
	{
		/// <summary>
		/// Only loads the XAML; this class adds no state or handlers.
		/// </summary>
		public MissingMedia()
		{
			InitializeComponent();
		}
	}
}
