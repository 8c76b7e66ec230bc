using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.SocialMedia {
	/// <summary>
	/// Interaction logic for SocialMediaColumnsViewer.xaml
	/// </summary>
	public partial class SocialMediaColumnsViewer : UserControl {
		/// <summary>
		/// Layout comes entirely from the XAML.
		/// </summary>
		public SocialMediaColumnsViewer() {
			this.InitializeComponent();
		}
	}
}
