/*
 * Paints text runs whose fill is a BackgroundBlurTextFill with the theme's SpecialTextFill brush,
 * clipped to the glyph shapes. Matching ranges are first collected per fill from every run of the
 * document. Each range is then rendered alone into an offscreen visual, which serves as an opacity
 * mask while the text's render bounds are filled.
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
	internal class BackgroundBlurTextFillDrawer : ITextFillDrawer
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

			Dictionary<BackgroundBlurTextFill, List<Range>> runGroups = new Dictionary<BackgroundBlurTextFill, List<Range>>();

			data.IterateAllRuns((range, run) =>
			{
				if (run.Settings.Fill is BackgroundBlurTextFill blurTextFill)
				{
					if (!runGroups.TryGetValue(blurTextFill, out List<Range> ranges))
					{
						ranges = new List<Range>();
						runGroups.Add(blurTextFill, ranges);
					}

					ranges.Add(range);
				}
			});

			foreach (KeyValuePair<BackgroundBlurTextFill, List<Range>> byTextFill in runGroups)
			{
				foreach (Range range in byTextFill.Value)
				{
					DrawingVisual visual = new DrawingVisual();

					using (DrawingContext drawingContext = visual.RenderOpen())
					{
						// The transparent rectangle makes the visual's content bounds equal size.
						// The VisualBrush mask then lines up with the rectangle filled below,
						// instead of the glyph bounds being stretched over it.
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
