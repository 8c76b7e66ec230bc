/*
 * Draws an element's drop shadow. It mirrors and offsets the element's tight bounds into a padded
 * shadow rectangle. It then renders the fill, stroke and feather in ShadowContents mode into an
 * offscreen visual that carries a DropShadowEffect. Finally it paints that visual through a
 * VisualBrush clipped to the shadow rectangle.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;
using Pro.Common.Mathematics;
using Pro.Editor.Canvas;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Shadows;

namespace ProPresenter.Rendering.Drawing.Shadows;

internal class DropShadowDrawer : IDrawer<IShadow>
{
    public void Draw(DrawingContext dc, RenderingMode renderMode, IShadow shadow, DrawingParams drawingParams)
    {
        // Among output modes, only OutputPreview and OutputUnder draw shadows; every other mode
        // goes on to draw.
        if (renderMode.IsOutputMode() && renderMode is not (RenderingMode.OutputPreview or RenderingMode.OutputUnder)) return;

        BezierPath path = drawingParams.Path;
        Geometry? mask = drawingParams.MaskGeometry;
        Brush? maskBrush = drawingParams.MaskBrush;
        DrawerSet drawers = drawingParams.Drawers;

        DropShadow dShadow = (shadow as DropShadow)!;

        // Subtracting the path's rotation compensates the shadow direction for the element's own
        // rotation.
        Angle<double> offsetAngle = dShadow.Angle - path.Rotation;

        // Determine the flip offset in canvas space
        Vector2<double> flipOffset = new(
            path.FlipMode.HasFlag(ElementFlipMode.Horizontal) ? 2 * (path.Center().X - path.TightBounds.Position.X) - path.TightBounds.Size.X : 0,
            path.FlipMode.HasFlag(ElementFlipMode.Vertical) ? 2 * (path.Center().Y - path.TightBounds.Position.Y) - path.TightBounds.Size.Y : 0);

        // Example: with a horizontal flip, center X 50, bounds X 10 and width 20, the offset is
        // 2*(50-10)-20 = 60, which moves the bounds to 70..90, the mirror of 10..30 about 50. The
        // result is then made relative to the path position and padded by the blur radius.
        Rect<double> shadowRect = new Rect<double>(path.TightBounds.Position + flipOffset - path.Position, path.TightBounds.Size).Abs().Pad(dShadow.BlurRadius);

        Vector2<double> shadowOffset = new Vector2<double>(dShadow.Offset, 0).Rotate(Vector2<double>.Zero, offsetAngle.InvertedCartesianValue);
        Rect<double> rotatedShadowRect = new(shadowRect.Position + shadowOffset, shadowRect.Size);

        // The effect displaces the shadow by the rectangle's full height or width, along whichever
        // side is longer, so the contents and the shadow sit side by side.
        bool verticalBlur = rotatedShadowRect.Height > rotatedShadowRect.Width;
        DrawingVisual shadowVisual = new()
        {
            Effect = new DropShadowEffect
            {
                BlurRadius = dShadow.BlurRadius,
                Color = dShadow.Color,
                Opacity = dShadow.Opacity,
                RenderingBias = RenderingBias.Quality,
                Direction = verticalBlur ? 90 : 180,
                ShadowDepth = verticalBlur ? rotatedShadowRect.Height : rotatedShadowRect.Width,
            },
        };

        using (DrawingContext shadowDc = shadowVisual.RenderOpen())
        {
            IFill? fill = (path as ClosedBezierPath)?.Fill;
            IDrawer<IFill>? fillDrawer = path.PathType != BezierPathType.Open && fill is not null ? drawers.GetFillDrawer(fill.Type) : null;
            IDrawer<IStroke>? strokeDrawer = drawers.GetStrokeDrawer(path.Stroke.Type);
            IDrawer<IFeather> featherDrawer = drawers.GetFeatherDrawer(path.Feather.Type);

            // The Pop after the stroke balances whatever the feather drawer pushes, so the feather
            // covers both the fill and the stroke.
            bool isFeatherEnabled = path.Feather.IsEnabled && path.Feather.Radius > 0;
            if (isFeatherEnabled)
                featherDrawer.Draw(shadowDc, RenderingMode.ShadowContents, path.Feather, drawingParams);

            // The clip and the opacity mask wrap only the fill and are popped in reverse order, so
            // the stroke stays unmasked.
            if (mask is not null)
                shadowDc.PushClip(mask);

            if (maskBrush is not null)
                shadowDc.PushOpacityMask(maskBrush);

            if (fillDrawer is not null && fill is { IsEnabled: true })
                fillDrawer.Draw(shadowDc, RenderingMode.ShadowContents, fill, drawingParams);

            if (maskBrush is not null)
                shadowDc.Pop();

            if (mask is not null)
                shadowDc.Pop();

            // When no stroke is enabled, a transparent fill still gives the visual content that
            // spans the element's shape.
            if (strokeDrawer is not null && path.Stroke is { IsEnabled: true })
                strokeDrawer.Draw(shadowDc, RenderingMode.ShadowContents, path.Stroke, drawingParams);
            else
                shadowDc.DrawGeometry(Brushes.Transparent, null, drawingParams.FillGeometry);
if (isFeatherEnabled)
    shadowDc.Pop();
        }

        dc.PushClip(new RectangleGeometry((Rect)rotatedShadowRect));

        // The rectangle is doubled along the displacement axis to hold both contents and shadow,
        // and the clip keeps only the part inside rotatedShadowRect.
        Rect<double> selectRect = rotatedShadowRect;
        if (verticalBlur)
            selectRect.Height += rotatedShadowRect.Height;
        else
            selectRect.Width += rotatedShadowRect.Width;

        dc.DrawRectangle(new VisualBrush(shadowVisual), null, (Rect)selectRect);
        dc.Pop();
    }
}
