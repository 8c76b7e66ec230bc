/*
 * Code-behind for the downloads list that only loads its markup.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.Downloads;

public partial class DownloadsList : UserControl
{
	public DownloadsList()
	{
		InitializeComponent();
	}
}
