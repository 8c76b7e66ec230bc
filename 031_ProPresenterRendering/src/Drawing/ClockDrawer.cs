/*
 * Registers as a linked-text drawer, but Draw has no statements, so nothing is drawn whatever the
 * mode, data or parameters.
 */
using System.Windows;
using System.Windows.Media;
using Pro.Common.Mathematics;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using Brushes = System.Windows.Media.Brushes;

namespace ProPresenter.Rendering.Drawing
{
	internal class ClockDrawer : IDrawer<ILinkedTextObject>
	{
		public void Draw(DrawingContext dc, RenderingMode renderMode, ILinkedTextObject data, DrawingParams drawingParams)
		{
		}
	}
}
