/*
 * Satisfies the linked-text drawer contract with an empty Draw, so no output is produced for any
 * input.
 */
using System.Windows;
using System.Windows.Media;
using Pro.Common.Mathematics;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.Rendering.Drawing
{
	internal class VideoCountdownDrawer : IDrawer<ILinkedTextObject>
	{
		public void Draw(DrawingContext dc, RenderingMode renderMode, ILinkedTextObject data, DrawingParams drawingParams)
		{
		}
	}
}
