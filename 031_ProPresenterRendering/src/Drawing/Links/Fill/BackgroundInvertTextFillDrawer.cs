/*
 * Paints text runs whose fill is a BackgroundInvertTextFill with the theme's SpecialTextFill
 * brush, clipped to the glyph shapes. Every run of the document is scanned and matching ranges are
 * grouped by fill. Each range is then drawn separately: its text becomes an offscreen visual, that
 * visual is pushed as an opacity mask, and the text's render bounds are filled.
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
	internal class BackgroundInvertTextFillDrawer : ITextFillDrawer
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

			Dictionary<BackgroundInvertTextFill, List<Range>> runGroups = new Dictionary<BackgroundInvertTextFill, List<Range>>();

			data.IterateAllRuns((range, run) =>
			{
				if (run.Settings.Fill is BackgroundInvertTextFill invertTextFill)
				{
					if (!runGroups.TryGetValue(invertTextFill, out List<Range> ranges))
					{
						ranges = new List<Range>();
						runGroups.Add(invertTextFill, ranges);
					}

					ranges.Add(range);
				}
			});

			foreach (KeyValuePair<BackgroundInvertTextFill, List<Range>> byTextFill in runGroups)
			{
				foreach (Range range in byTextFill.Value)
				{
					DrawingVisual visual = new DrawingVisual();

					using (DrawingContext drawingContext = visual.RenderOpen())
					{
						// Drawing a transparent rectangle of size gives the mask visual the same
						// bounds as the filled rectangle below, so the VisualBrush maps glyphs
						// onto their own positions rather than stretching them.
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
