using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.ProContent
{
	/// <summary>
	/// A list of ProContent assets; THUMBNAIL_MARGIN is the space around each asset's thumbnail,
	/// which the layout helper leaves out of the columns' width.
	/// </summary>
	public class ProContentAssetList : ItemsControl
	{
		public static readonly Thickness THUMBNAIL_MARGIN = new Thickness(10);
	}
}
