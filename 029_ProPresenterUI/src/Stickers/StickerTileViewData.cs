/*
 * Fixed set of grid measurements, column count, tile width, artwork size and pitch, used to size
 * sticker tiles.
 */
namespace ProPresenter.UI.Stickers
{
	public class StickerTileViewData(int columnCount, double tileWidth, double artworkSize, double pitch)
	{
		public int ColumnCount { get; } = columnCount; public double TileWidth { get; } = tileWidth; public double ArtworkSize { get; } = artworkSize; public double Pitch { get; } = pitch;
	}
}
