/*
 * Paints text runs whose fill is a CutOutTextFill with the theme's SpecialTextFill brush, clipped
 * to the glyph shapes. Matching ranges are gathered per fill from all runs. Each range's text is
 * rendered into its own offscreen visual, and that visual is used as an opacity mask while the
 * text's render bounds are filled on the caller's context.
 */
using System;
using System.Collections.Generic;
using Pro.Common.Mathematics;
using Pro.Text;
using Pro.Text.Fills;
using Range = Pro.Text.Range;
using System.Windows;
using System.Windows.Media;

namespace ProPresenter.Rendering.Drawing.Links.Fill
{
	internal class CutOutTextFillDrawer : ITextFillDrawer
	{
		public void Draw(ArrangedText arrangedText, DrawingContext dc, RenderingMode renderMode, TextDocument data, Rect<double> elementBounds)
		{
			// Output rendering modes draw nothing; this fill only appears in the other modes.
			if (arrangedText == null || dc == null || data == null || renderMode.IsOutputMode())
			{
				return;
			}

			// We base our needed element size off the text since we don't want anything else rendered in the drawing context which creates the opacity mask.
			Rect<double> size = arrangedText.RenderBounds;

			Dictionary<CutOutTextFill, List<Range>> runGroups = new Dictionary<CutOutTextFill, List<Range>>();

			data.IterateAllRuns((range, run) =>
			{
				if (run.Settings.Fill is CutOutTextFill cutOutTextFill)
				{
					if (!runGroups.TryGetValue(cutOutTextFill, out List<Range> ranges))
					{
						ranges = new List<Range>();
						runGroups.Add(cutOutTextFill, ranges);
					}

					ranges.Add(range);
				}
			});

			foreach (KeyValuePair<CutOutTextFill, List<Range>> byTextFill in runGroups)
			{
				foreach (Range range in byTextFill.Value)
				{
					DrawingVisual visual = new DrawingVisual();

					using (DrawingContext drawingContext = visual.RenderOpen())
					{
						// The transparent rectangle stretches the mask visual's content bounds to
						// size, keeping the VisualBrush aligned with the filled rectangle instead
						// of scaling the glyphs over it.
						drawingContext.DrawRectangle(Brushes.Transparent, null, size);
						arrangedText.RenderText(drawingContext, new TextRenderParams(range));
					}

					dc.PushOpacityMask(new VisualBrush(visual));
					dc.DrawRectangle(Pro.UI.Themes.Brushes.GetBrush(Pro.UI.Themes.Brushes.SpecialTextFill), null, size);
					dc.Pop();
				}
			}
		}
	}
}
