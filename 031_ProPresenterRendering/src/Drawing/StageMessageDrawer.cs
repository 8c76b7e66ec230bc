/*
 * Fills the geometry with the linked stage message's flash colour, only in OutputStageFlash mode;
 * every other mode draws nothing. The cast requires data to be a StageMessageLinkedObject whenever
 * that mode is used.
 */
using System.Windows;
using System.Windows.Media;
using Pro.Common.Mathematics;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using Brushes = System.Windows.Media.Brushes;

namespace ProPresenter.Rendering.Drawing
{
	internal class StageMessageDrawer : IDrawer<ILinkedTextObject>
	{
		public void Draw(DrawingContext dc, RenderingMode renderMode, ILinkedTextObject data, DrawingParams drawingParams)
		{
			var geometry = drawingParams.FillGeometry;
			if (renderMode.IsOutputMode() && renderMode is RenderingMode.OutputStageFlash)
			{
				dc.DrawGeometry(new SolidColorBrush(((StageMessageLinkedObject)data).FlashColor), null, geometry);
			}
		}
	}
}
