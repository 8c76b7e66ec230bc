/*
 * Turns an available width and aspect ratio into a column count and preview size for content asset
 * lists. CarouselLarge gets its own limits, and every other layout, Grid included, uses the small
 * carousel limits.
 */
using System;
using System.Linq;
using System.Windows;
using ProPresenter.UI.ViewModels.ProContent.Collection;
using Pro.Common.Mathematics;

namespace ProPresenter.UI.ProContent;

public static class ProContentLayoutHelper
{
	// Private Constants
	private const int MIN_CAROUSELSMALL_COLUMN_COUNT = 3;
	private const int MIN_CAROUSELLARGE_COLUMN_COUNT = 2;
	private const double CAROUSELSMALL_MAX_IMAGE_PREVIEW_WIDTH = 240;
	private const double CAROUSELLARGE_MAX_IMAGE_PREVIEW_WIDTH = 360;

	/// <summary>
	/// Subtracted from the available width before any columns are computed; 30 on each side removes
	/// 60.
	/// </summary>
	public static readonly Thickness COLLECTION_MARGIN = new Thickness(30, 0, 30, 0);
    public static ProContentAssetViewData GetAssetViewData(this LayoutType layoutType, double availableWidth, double aspectRatio)
    {
        var maxImageWidth = layoutType == LayoutType.CarouselLarge ? CAROUSELLARGE_MAX_IMAGE_PREVIEW_WIDTH : CAROUSELSMALL_MAX_IMAGE_PREVIEW_WIDTH;
        var widthMargin = ProContentAssetList.THUMBNAIL_MARGIN.Left + ProContentAssetList.THUMBNAIL_MARGIN.Right;
        // Clamped so a width narrower than the margins gives 0, not a negative value. The minimum
        // column count then yields previews 0 wide and 0 high.
        availableWidth = Math.Max(0, availableWidth - (COLLECTION_MARGIN.Left + COLLECTION_MARGIN.Right));

		var minItemWidth = maxImageWidth + widthMargin;

		// Rounding up keeps each column at most the maximum preview width, with a floor of 3
		// columns (small) or 2 (large). For example, take the small layout at 1060 wide with
		// thumbnail margins summing to 10: 1000 is usable, 1000/250 gives 4 columns, and each is
		// 1000/4 - 10 = 240 wide.
		var columns = (int)Math.Max(layoutType == LayoutType.CarouselLarge ? MIN_CAROUSELLARGE_COLUMN_COUNT : MIN_CAROUSELSMALL_COLUMN_COUNT, Math.Ceiling(availableWidth / minItemWidth));
		var columnWidth = Math.Max(0, availableWidth / columns - widthMargin);

        var height = columnWidth / aspectRatio;

		return new ProContentAssetViewData(columns, new Vector2<double>(columnWidth, height));
	}
}
