using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using Pro.Common.Mathematics;
using ProPresenter.DO.Media;
using Pro.Text;

namespace ProPresenter.Rendering.Drawing.Links.Fill
{
	/// <summary>
	/// Shows a fill's image or video preview through the letter shapes of each run that uses it.
	/// </summary>
	internal class MediaTextFillDrawer : ITextFillDrawer
	{
		/// <summary>
		/// Per-run data: the range to mask, the rectangle to fill and how the media scales into it.
		/// </summary>
		private class TextRangeData
		{
			public Rect<double> Bounds
			{
				get;
			}

			public Range Range
			{
				get;
			}

			public Stretch Stretch
			{
				get;
			}

			public TextRangeData(Range range, Rect<double> bounds, Pro.ssAPI.ScaleBehavior scaleBehavior)
			{
				Range = range;
				Bounds = bounds;

				// Shrink fits the whole media inside, Crop fills and trims, Stretch and any other
				// value distort to fill.
				switch (scaleBehavior)
				{
					case Pro.ssAPI.ScaleBehavior.Shrink:
						Stretch = Stretch.Uniform;
						break;

					case Pro.ssAPI.ScaleBehavior.Crop:
						Stretch = Stretch.UniformToFill;
						break;

					case Pro.ssAPI.ScaleBehavior.Stretch:
						Stretch = Stretch.Fill;
						break;

					default:
						Stretch = Stretch.Fill;
						break;
				}
			}
		}

		public void Draw(ArrangedText arrangedText, DrawingContext dc, RenderingMode renderMode, TextDocument data, Rect<double> elementBounds)
		{
			if (arrangedText == null || dc == null || data == null || renderMode.IsOutputMode())
			{
				return;
			}

			// We base our needed element size off the text since we don't want anything else rendered in the drawing context which creates the opacity mask.
			Rect<double> textBounds = arrangedText.RenderBounds;

			Dictionary<MediaTextFill, List<TextRangeData>> runGroups = new Dictionary<MediaTextFill, List<TextRangeData>>();

			data.IterateAllRuns((range, run) =>
			{
				// Runs with no media or media that is not visual are left out, so they get no fill
				// at all.
				if (run.Settings.Fill is MediaTextFill textMediaFill && textMediaFill.Media != null)
				{
					if (textMediaFill.Media is VisualMedia visualMedia)
					{
						if (!runGroups.TryGetValue(textMediaFill, out List<TextRangeData> ranges))
						{
							ranges = new List<TextRangeData>();
							runGroups.Add(textMediaFill, ranges);
						}

						// The media covers either the whole text box or only the text, per the
						// fill's setting.
						Rect<double> bounds = textMediaFill.StretchToDocumentBounds ? elementBounds : textBounds;

						ranges.Add(new TextRangeData(range, bounds, visualMedia.Drawing.ScaleBehavior));
					}
				}
			});

			foreach (KeyValuePair<MediaTextFill, List<TextRangeData>> byTextMediaFill in runGroups)
			{
				MediaTextFill textFill = byTextMediaFill.Key;

				// Media is checked again because it is read from the fill at draw time.
				if (textFill.Media != null)
				{
					if (textFill.Media is VisualMedia visualMedia)
					{
						foreach (TextRangeData info in byTextMediaFill.Value)
						{
							DrawingVisual visual = new DrawingVisual();

							using (DrawingContext drawingContext = visual.RenderOpen())
							{
								// The mask spans the same bounds as the media rectangle, which may
								// be the whole text box, so the glyphs stay in place.
								drawingContext.DrawRectangle(Brushes.Transparent, null, info.Bounds);
								arrangedText.RenderText(drawingContext, null, null, null, null, info.Range, ArrangedText.RenderMode.All, forceCustomBrushes: true, clearBackground: false, drawCursor: false);
							}
							dc.PushOpacityMask(new VisualBrush(visual));
							// A still preview image is drawn, not the playing video.
							ImageBrush mediaBrush = new ImageBrush(visualMedia.Drawing.PreviewImage) { Stretch = info.Stretch };
							dc.DrawRectangle(mediaBrush, null, info.Bounds);
							dc.Pop();
						}
					}
				}
			}
		}
	}
}
