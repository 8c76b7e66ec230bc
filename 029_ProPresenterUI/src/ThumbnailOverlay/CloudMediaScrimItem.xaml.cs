/*
 * User control whose code only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.ThumbnailOverlay
{
	public partial class CloudMediaScrimItem : UserControl
	{
		public CloudMediaScrimItem()
		{
			this.InitializeComponent();
		}
	}
}
