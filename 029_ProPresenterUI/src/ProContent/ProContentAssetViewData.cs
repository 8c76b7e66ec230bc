using Pro.Common.Mathematics;

namespace ProPresenter.UI.ProContent
{
	/// <summary>
	/// The layout of a row of assets: how many columns, and the size of each asset's image.
	/// </summary>
	public class ProContentAssetViewData(int columnCount, Vector2<double> imageSize)
	{
		public int ColumnCount { get; } = columnCount; public Vector2<double> ImageSize { get; } = imageSize;
	}
}
