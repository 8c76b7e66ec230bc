using System.Windows;
using System.Windows.Media;
using Pro.Common.Mathematics;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;

namespace ProPresenter.Rendering.Drawing.Fills;

/// <summary>
/// Draws the media's image into the fill's crop rectangle (the media's place in the element),
/// turned by the crop rotation and clipped to the element. A full-size image handed in by the
/// caller is used in place of the preview image.
/// </summary>
internal class MediaFillDrawer : IDrawer<IFill>
{
    public void Draw(DrawingContext dc, RenderingMode renderMode, IFill fill, DrawingParams drawingParams)
    {
        if (fill is not MediaFill { Media: { } media } mediaFill)
            return;

        ImageSource? source = drawingParams.FullSizeMedia?.GetValueOrDefault(media) ?? media.Drawing.PreviewImage;
        if (source is null || mediaFill.CropSize.X == 0 || mediaFill.CropSize.Y == 0)
            return;

        var rect = new Rect<double>(mediaFill.CropPosition, mediaFill.CropSize).Abs();
        dc.PushClip(drawingParams.FillGeometry);
        dc.PushTransform(new RotateTransform(mediaFill.CropRotation.InvertedCartesianValue, rect.Position.X + rect.Size.X / 2, rect.Position.Y + rect.Size.Y / 2));
        dc.DrawImage(source, (Rect)rect);
        dc.Pop();
        dc.Pop();
    }
}
