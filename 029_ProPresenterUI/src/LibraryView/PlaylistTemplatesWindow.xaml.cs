using Pro.UI.Controls.Windowing;
using System.Windows;

namespace ProPresenter.UI.LibraryView
{
	/// <summary>
	/// Interaction logic for PlaylistTemplatesWindow.xaml
	/// </summary>
	public partial class PlaylistTemplatesWindow : ChromedWindow
	{
		/// <summary>
		/// Window for playlist templates. It only loads its XAML.
		/// </summary>
		public PlaylistTemplatesWindow()
		{
			InitializeComponent();
		}
	}
}
