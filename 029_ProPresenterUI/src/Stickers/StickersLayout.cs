/*
 * Holds the fixed sizes, margins and durations for the sticker UI and turns an available width
 * into tile view data. Several values are built from others: the grid and header margins reuse the
 * strip padding, and the preview size sums the artwork box, padding, spacing and text heights.
 * GetTileViewData picks the column count and stretched tile width, and CreateTileViewData adds the
 * inner width and pitch.
 */
using System.Windows;
using System.Windows.Media;
using Pro.Common.Mathematics;

namespace ProPresenter.UI.Stickers;

public static class StickersLayout {
    public static readonly Thickness TILE_MARGIN = new(5, 5, 5, 0);
    /// <summary>
    /// 5 + 5 = 10, the horizontal space each tile's margins add.
    /// </summary>
    private static readonly double TILE_SPACING = TILE_MARGIN.Left + TILE_MARGIN.Right;

    public static readonly Thickness SECTION_MARGIN = new(0, 0, 0, 8);

    public static readonly Thickness STRIP_PADDING = new(16, 0, 16, 0);
    public static readonly Thickness GRID_MARGIN = new(STRIP_PADDING.Left, SECTION_MARGIN.Top, STRIP_PADDING.Right, SECTION_MARGIN.Bottom);
    /// <summary>
    /// Left is 16 + 5 = 21, so the header starts where the first tile starts.
    /// </summary>
    public static readonly Thickness HEADER_MARGIN = new(STRIP_PADDING.Left + TILE_MARGIN.Left, 0, STRIP_PADDING.Right, 0);
    public static readonly Duration SCROLL_ARROW_FADE = new(TimeSpan.FromSeconds(0.12));

    public static readonly CornerRadius CARD_CORNERS = new(10);
    public static readonly Thickness CARD_BORDER = new(1);
    public static readonly Thickness CARD_PADDING = new(8, 8, 8, 0);
    public static readonly Thickness ARTWORK_MARGIN = new(8);
    /// <summary>
    /// 8 + 8 + 1 + 1 = 18, subtracted from the tile width to get the inner width.
    /// </summary>
    private static readonly double CARD_CHROME = CARD_PADDING.Left + CARD_PADDING.Right + CARD_BORDER.Left + CARD_BORDER.Right;
    /// <summary>
    /// Placed after CARD_CHROME because static fields initialize in textual order and
    /// CreateTileViewData reads it; yields inner width 66 and pitch 94.
    /// </summary>
    public static readonly StickerTileViewData UNMEASURED_TILE_VIEW_DATA = CreateTileViewData(1, 84);
    public const double MIN_TILE_SIZE = 84;
    private const double CORNER_RADIUS = 6;
    private const double CARD_CORNER_RADIUS = 10;
    public const double BADGE_HEIGHT = 20;
    public const double SCROLL_ARROW_WIDTH = 14;
    public const double SCROLL_ARROW_CHEVRON_HEIGHT = 24;
    public const double CARD_LABEL_HEIGHT = 28;

    public const double PREVIEW_ARTWORK_SIZE = 200;
    public const double PREVIEW_ARTWORK_PADDING = 12;
    public const double PREVIEW_ARTWORK_BOX_SIZE = PREVIEW_ARTWORK_SIZE + (PREVIEW_ARTWORK_PADDING * 2);
    public const double PREVIEW_CONTENT_PADDING = 12;
    public const double PREVIEW_CONTENT_SPACING = 8;
    public const double PREVIEW_NAME_HEIGHT = 20;
    public const double PREVIEW_METADATA_HEIGHT = 17;
    public const double PREVIEW_GAP = 8;
    public const double PREVIEW_SHADOW_PADDING = 12;
    public const double PREVIEW_ARTWORK_CORNER_RADIUS = 10;

    public static readonly Thickness PREVIEW_ARTWORK_MARGIN = new(PREVIEW_ARTWORK_PADDING);
    public static readonly Thickness PREVIEW_CONTENT_MARGIN = new(PREVIEW_CONTENT_PADDING);
    public static readonly Thickness PREVIEW_CONTENT_SPACING_MARGIN = new(0, PREVIEW_CONTENT_SPACING, 0, 0);
    /// <summary>
    /// Width 224 + 24 = 248; height 248 + 16 + 20 + 17 = 301.
    /// </summary>
    public static readonly Size PREVIEW_SIZE = new(
        PREVIEW_ARTWORK_BOX_SIZE + (PREVIEW_CONTENT_PADDING * 2),
        PREVIEW_ARTWORK_BOX_SIZE + (PREVIEW_CONTENT_PADDING * 2) + (PREVIEW_CONTENT_SPACING * 2) + PREVIEW_NAME_HEIGHT + PREVIEW_METADATA_HEIGHT);
    public static readonly Thickness PREVIEW_SHADOW_MARGIN = new(PREVIEW_SHADOW_PADDING);
    public static readonly CornerRadius PREVIEW_CORNER_RADIUS = new(14);
    public static readonly Geometry PREVIEW_ARTWORK_CLIP = CreateArtworkClip(PREVIEW_ARTWORK_BOX_SIZE, PREVIEW_ARTWORK_CORNER_RADIUS);

    /// <summary>
    /// Returns the tile view data for <paramref name="availableWidth"/>: as many columns as fit, with each tile
    /// stretched so the row fills the width exactly. An unmeasured (zero) width keeps the minimum tile size.
    /// </summary>
    public static StickerTileViewData GetTileViewData(double availableWidth) {
        // Written as a negated comparison so NaN is treated like zero or a negative width.
        if (!(availableWidth > 0))
            return UNMEASURED_TILE_VIEW_DATA;

        // Example: width 400 gives floor(400 / 94) = 4 columns and tile width 100 - 10 = 90; below
        // 94 the Max keeps one column.
        var columnCount = Math.Max(1, (int)Math.Floor(availableWidth / (MIN_TILE_SIZE + TILE_SPACING)));
        var tileWidth = Math.Max(0, (availableWidth / columnCount) - TILE_SPACING);
        return CreateTileViewData(columnCount, tileWidth);
    }

    /// <summary>
    /// The third value is the tile width less card chrome, clamped at zero; the fourth is the
    /// pitch, tile width plus spacing (90 gives 72 and 100).
    /// </summary>
    private static StickerTileViewData CreateTileViewData(int columnCount, double tileWidth) => new(
        columnCount,
        tileWidth,
        Math.Max(0, tileWidth - CARD_CHROME),
        tileWidth + TILE_SPACING);

    public static Geometry CreateArtworkClip(double size) {
        // Uses the tile corner radius 6, unlike the preview clip's 10.
        return CreateArtworkClip(size, CORNER_RADIUS);
    }

    private static Geometry CreateArtworkClip(double size, double radius) {
        var geometry = new RectangleGeometry(new Rect(0, 0, size, size), radius, radius);
        // Frozen so the shared static geometry is read-only and usable from any thread.
        geometry.Freeze();
        return geometry;
    }
}
