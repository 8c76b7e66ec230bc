/*
 * Fills text runs whose fill is a MediaTextFill holding visual media with that media's preview
 * image, clipped to the glyph shapes. For each fill, Draw collects every matching range together
 * with its target rectangle and a WPF Stretch derived from the media's scale behavior. It then
 * builds an offscreen text mask for each range, pushes it as an opacity mask and draws the image
 * brush into the same rectangle. Output modes and media that is not VisualMedia draw nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using Pro.Common.Mathematics;
using ProPresenter.DO.Media;
using Pro.Text;
using Pro.Text.Fills;
using Range = Pro.Text.Range;

namespace ProPresenter.Rendering.Drawing.Links.Fill
{
	internal class MediaTextFillDrawer : ITextFillDrawer
	{
		/// <summary>
		/// Per-range snapshot taken while walking the runs: the rectangle to mask and fill, and the
		/// Stretch chosen from the media's scale behavior at collection time.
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

				// ScaleToFit fits the whole media inside, ScaleToFill fills and trims, StretchToFill and any other
				// value distort to fill.
				switch (scaleBehavior)
				{
					case Pro.ssAPI.ScaleBehavior.ScaleToFit:
						Stretch = Stretch.Uniform;
						break;

					case Pro.ssAPI.ScaleBehavior.ScaleToFill:
						Stretch = Stretch.UniformToFill;
						break;

					case Pro.ssAPI.ScaleBehavior.StretchToFill:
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
				if (run.Settings.Fill is MediaTextFill textMediaFill && textMediaFill.Media != null)
				{
					if (textMediaFill.Media is VisualMedia visualMedia)
					{
						if (!runGroups.TryGetValue(textMediaFill, out List<TextRangeData> ranges))
						{
							ranges = new List<TextRangeData>();
							runGroups.Add(textMediaFill, ranges);
						}

						// With StretchToDocumentBounds set, both the mask and the image cover the
						// element's bounds, so the image spans the whole element and only the
						// glyphs reveal it. Otherwise the image is sized to the text's render
						// bounds alone.
						Rect<double> bounds = textMediaFill.StretchToDocumentBounds ? elementBounds : textBounds;

						ranges.Add(new TextRangeData(range, bounds, visualMedia.Drawing.ScaleBehavior));
					}
				}
			});

			foreach (KeyValuePair<MediaTextFill, List<TextRangeData>> byTextMediaFill in runGroups)
			{
				MediaTextFill textFill = byTextMediaFill.Key;

				if (textFill.Media != null)
				{
					if (textFill.Media is VisualMedia visualMedia)
					{
						foreach (TextRangeData info in byTextMediaFill.Value)
						{
							DrawingVisual visual = new DrawingVisual();

							using (DrawingContext drawingContext = visual.RenderOpen())
							{
								// Sizing the mask visual's content to info.Bounds keeps the
								// VisualBrush aligned with the rectangle the image is drawn into
								// below.
								drawingContext.DrawRectangle(Brushes.Transparent, null, info.Bounds);
								arrangedText.RenderText(drawingContext, new TextRenderParams(info.Range));
							}
							dc.PushOpacityMask(new VisualBrush(visual));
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
