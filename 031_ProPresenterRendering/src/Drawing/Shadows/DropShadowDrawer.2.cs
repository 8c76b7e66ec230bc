/*
 * Renders a shape's drop shadow. The shape's feather, masked fill and stroke are drawn into an
 * offscreen DrawingVisual that carries a DropShadowEffect. That visual is then painted through a
 * VisualBrush into a clipped rectangle on the target context. The shadow rectangle comes from the
 * path's tight bounds corrected for flips, padded by the blur radius, and moved by the offset
 * rotated by the shadow angle relative to the path rotation.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;
using Pro.Common.Mathematics;
using Pro.Editor.Canvas;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Shadows;

namespace ProPresenter.Rendering.Drawing.Shadows
{
	internal class DropShadowDrawer : IDrawer<IShadow>
	{
		public void Draw(DrawingContext dc, RenderingMode renderMode, IShadow shadow, DrawingParams drawingParams)
		{
			// Non-output modes always draw, and among output modes only OutputNormal and
			// OutputUnder get a shadow.
			if (renderMode.IsOutputMode() && renderMode is not RenderingMode.OutputNormal and not RenderingMode.OutputUnder)
				return;
			
			var path = drawingParams.Path;
			var maskGeometry = drawingParams.MaskGeometry;
			var maskBrush = drawingParams.MaskBrush;
			var drawers = drawingParams.Drawers;
			var dropShadow = (DropShadow)shadow;

			// account for flipped bounds
			var relativeAngle = dropShadow.Angle - path.Rotation;
			// For a horizontal flip the X shift is 2 * (centerX - boundsX) - width; for example, a
			// center of 50, a bounds X of 10 and a width of 60 give 20.
			var flipMirror = new Vector2<double>(path.FlipMode.HasFlag(ElementFlipMode.Horizontal) ? 2 * (path.Center().X - path.TightBounds.Position.X) - path.TightBounds.Size.X : 0, path.FlipMode.HasFlag(ElementFlipMode.Vertical) ? 2 * (path.Center().Y - path.TightBounds.Position.Y) - path.TightBounds.Size.Y : 0);
			
			// draw shadow
			var shadowBounds = new Rect<double>(path.TightBounds.Position + flipMirror - path.Position, path.TightBounds.Size).Abs().Pad(dropShadow.BlurRadius);
			var offsetRotated = new Vector2<double>(dropShadow.Offset, 0).Rotate(Vector2<double>.Zero, relativeAngle.InvertedCartesianValue);
			var shadowOffsetBounds = new Rect<double>(shadowBounds.Position + offsetRotated, shadowBounds.Size);
			
			// blur
			bool vertical = shadowOffsetBounds.Height > shadowOffsetBounds.Width;
			var blurEffect = new DropShadowEffect {
				BlurRadius = dropShadow.BlurRadius,
				Color = dropShadow.Color,
				Opacity = dropShadow.Opacity,
				RenderingBias = RenderingBias.Quality,
				Direction = vertical ? 90 : 180,
				ShadowDepth = vertical ? shadowOffsetBounds.Height : shadowOffsetBounds.Width
			};

			var drawingVisual = new DrawingVisual { Effect = blurEffect };
			using (var dcVisual = drawingVisual.RenderOpen())
			{
				var fill = (path as ClosedBezierPath)?.Fill;
				
				var fillDrawer = path.PathType == BezierPathType.Closed && fill != null ? drawers.GetFillDrawer(fill.Type) : null;
				var strokeDrawer = drawers.GetStrokeDrawer(path.Stroke.Type);
				var featherDrawer = drawers.GetFeatherDrawer(path.Feather.Type);

				bool featherEnabled = path.Feather.IsEnabled && path.Feather.Radius > 0;
				// The final Pop expects the feather drawer to leave exactly one pushed entry on
				// dcVisual.
				if (featherEnabled)
				{
					featherDrawer.Draw(dcVisual, RenderingMode.ShadowContents, path.Feather, drawingParams);
				}
				
				// The clip and the opacity mask wrap only the fill and are popped in reverse push
				// order, so the stroke stays unmasked.
				if (maskGeometry != null)
				{
					dcVisual.PushClip(maskGeometry);
				}

				if (maskBrush != null)
				{
					dcVisual.PushOpacityMask(maskBrush);
				}

				if (fillDrawer != null && fill is { IsEnabled: true })
				{
					fillDrawer.Draw(dcVisual, RenderingMode.ShadowContents, fill, drawingParams);
				}
				
				if (maskBrush != null)
				{
					dcVisual.Pop();
				}
				
				if (maskGeometry != null)
				{
					dcVisual.Pop();
				}

				if (strokeDrawer != null && path.Stroke.IsEnabled)
				{
					strokeDrawer.Draw(dcVisual, RenderingMode.ShadowContents, path.Stroke, drawingParams);
				}
				else
				{
					// Without a stroke, transparent geometry still gives the visual content bounds
					// that cover the fill geometry.
					dcVisual.DrawGeometry(Brushes.Transparent, null, drawingParams.FillGeometry);
				}

				if (featherEnabled)
				{
					dcVisual.Pop();
				}
			}
			
			// clip contents
			dc.PushClip(new RectangleGeometry(shadowOffsetBounds));
			// drawBounds is doubled along the axis the effect shifts, while the clip keeps only
			// the offset shadow rectangle visible.
			var drawBounds = shadowOffsetBounds;
			
			// account for blur radius
			if (vertical)
				drawBounds.Height += shadowOffsetBounds.Height;
			else
				drawBounds.Width += shadowOffsetBounds.Width;
			
			// By default the VisualBrush stretches the visual's content bounds to fill drawBounds.
			dc.DrawRectangle(new VisualBrush(drawingVisual), null, drawBounds);
			
			// unclip
			dc.Pop();
		}
	}
}
