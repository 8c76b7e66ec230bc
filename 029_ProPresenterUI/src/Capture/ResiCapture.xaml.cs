/*
 * Code-behind for the Resi capture control; hyperlink navigation requests open their absolute URI
 * through an external process.
 */
using System.Windows.Controls;
using System.Windows.Navigation;
using Pro.Common.Utility;

namespace ProPresenter.UI.Capture
{
	public partial class ResiCapture : UserControl
	{
		public ResiCapture()
		{
			InitializeComponent();
		}

		private void OnNavigate(object sender, RequestNavigateEventArgs e)
		{
			ProcessHelper.StartProcess(e.Uri.AbsoluteUri);
		}
	}
}
