/*
 * Renders the target slide into a bitmap at the element's size in whole pixels and paints the
 * shape with it. Nothing is drawn without a target slide, for a shape under one pixel, or when the
 * render yields no bitmap.
 */
using System.Windows.Media;
using Pro.Common.Mathematics;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;

namespace ProPresenter.Rendering.Drawing.Fills;

/// <summary>
/// Draws a preview of the fill's target slide, stretched over the element.
/// </summary>
internal class SlidePreviewFillDrawer : IDrawer<IFill>
{
    public void Draw(DrawingContext dc, RenderingMode renderMode, IFill fill, DrawingParams drawingParams)
    {
        if (fill is not SlidePreviewFill { TargetSlide: { } slide } previewFill)
            return;

        var bounds = drawingParams.FillGeometry.Bounds;
        // Sizes round up, so a 100.2 by 50 shape gets a 101 by 50 preview.
        var size = new Vector2<double>(bounds.Width, bounds.Height).Ceiling().Cast<int>();
        if (size.X <= 0 || size.Y <= 0)
            return;

        // The handle is disposed when Draw returns. A missing secondary background colour becomes
        // transparent.
        using var preview = SlidePreviewRenderer.RenderSlidePreview(slide, new SlidePreviewRenderParams(size, previewFill.IncludeBackground, true,
            previewFill.SecondaryBackgroundColor ?? Colors.Transparent, UseScreenScalar: false, IncludeLinkIndicator: false));
        if (preview?.BitmapSource is { } bitmap)
            dc.DrawGeometry(new ImageBrush(bitmap) { Stretch = Stretch.Fill }, null, drawingParams.FillGeometry);
    }
}
