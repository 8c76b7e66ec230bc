/*
 * Draws a fill linked to another element. Outside output modes, if that element has no active fill
 * link and its own fill is an enabled solid or gradient fill, that fill is drawn through the fill
 * drawer for its type. Otherwise the geometry is filled black. The base class then lays the
 * transparent-backed stripes on top.
 */
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Mathematics;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.Rendering.Drawing.Links
{
	internal class ElementDrawer : LinkFillDrawerBase
	{
		protected override bool EditorResolvedContent => true;
		
		public override void Draw(DrawingContext dc, RenderingMode renderMode, ILinkedFillObject data, DrawingParams drawingParams)
		{
			var unlinkedShapeDrawn = false;
			if (!drawingParams.RenderingMode.IsOutputMode())
			{
				if (data is ElementLinkedFillObject elementData)
				{
					var fill = elementData.GetFill(null);
					var shape = elementData.Element;
					if (shape is not null && ((!shape.FillLink.IsEnabled) || shape.FillLink.LinkedObject is null) && fill is not null && fill.IsEnabled && fill.Type.IsAnyOf(FillType.Solid, FillType.Gradient))
					{
						// The fill receives the current path size as both arguments before its
						// drawer runs.
						fill.OnSizeChanged(drawingParams.Path.Size, drawingParams.Path.Size);
						var fillDrawer = drawingParams.Drawers.GetFillDrawer(fill.Type);
						fillDrawer?.Draw(dc, renderMode, fill, drawingParams);
						unlinkedShapeDrawn = true;
					}
				}
			}

			if (!unlinkedShapeDrawn)
				dc.DrawGeometry(Brushes.Black, null, drawingParams.FillGeometry);
			
			base.Draw(dc, renderMode, data, drawingParams);
		}
	}
}
