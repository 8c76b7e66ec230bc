/*
 * Strokes the fill geometry with a pen built from the stroke's colour, thickness and dash pattern.
 * Output modes other than OutputNormal and OutputOver draw nothing.
 */
using System.Windows.Media;
using Pro.Common.Mathematics;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.Rendering.Drawing.Strokes
{
	internal class StrokeDrawer : IDrawer<IStroke>
	{
		private const double MiterRatioLimit = 4;
		
		public void Draw(DrawingContext dc, RenderingMode renderMode, IStroke stroke, DrawingParams drawingParams)
		{
			if (renderMode.IsOutputMode() && renderMode is not RenderingMode.OutputNormal and not RenderingMode.OutputOver)
				return;

			// Miters longer than four half-thicknesses are beveled, and dashes start at offset
			// zero with flat caps.
			var strokePen = new Pen(new SolidColorBrush(stroke.StrokeColor), stroke.StrokeThickness) {
				MiterLimit = MiterRatioLimit, DashStyle = new DashStyle(stroke.Pattern, 0), DashCap = PenLineCap.Flat
			};
			
			dc.DrawGeometry(null, strokePen, drawingParams.FillGeometry);
		}
	}
}
