/*
 * Draws editor-only annotations for shapes with linked content: a border around the fill geometry
 * and, outside Preview, an icon-and-text caption for the fill and another for the links, both
 * above the shape. Draw collects display strings from the shape's fill, text and visibility links
 * and from its HTML or live-video fill. It then calls DrawInfo once per caption, feeding the first
 * call's returned position into the second call. The icons, pen and brush are shared by all
 * instances and frozen once in the static constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Localization;
using Pro.UI.Themes;
using Brushes = System.Windows.Media.Brushes;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.Rendering.Drawing
{
	public class LinkInfoDrawer : IDrawer<MiscellaneousDrawerType>
	{
		private const double VerticalMargin = 10;
		private const double TextMargin = 5;
		private const double FontSize = 22;

		private static readonly Typeface Typeface = new("Segoe UI");
		internal static readonly Brush Brush = new SolidColorBrush(Color.FromRgb(131, 132, 37));
		private static readonly Pen BorderPen = new() { Thickness = 2, Brush = Brush };

		private static readonly ImageSource LinkIcon;
		private static readonly Vector2<double> LinkIconSize = new(25, 12);

		private static ImageSource EffectsIcon = null;
		private static Vector2<double> EffectsIconSize = new(21);

		/// <summary>
		/// If an icon lookup fails, the error is logged and the icon fields stay null, so DrawInfo
		/// skips drawing. Freezing makes these shared objects read-only for all later draws.
		/// </summary>
		static LinkInfoDrawer()
		{
			try
			{
				LinkIcon = Icons.GetIcon(Icons.LinkIcon);
				EffectsIcon = Icons.GetIcon(Icons.BackgroundEffects);
			}
			catch (Exception ex)
			{
				Log.Error("Unable to set fill/link info icons with error - {0}", ex);
			}

			BorderPen.Freeze();
			LinkIcon?.Freeze();
			EffectsIcon?.Freeze();
		}

		public void Draw(DrawingContext dc, RenderingMode renderMode, MiscellaneousDrawerType data, DrawingParams drawingParams)
		{
			// Output render modes get no annotations, so only editing modes continue past this
			// check.
			if (dc == null || drawingParams == null || renderMode.IsOutputMode())
				return;

			var path = drawingParams.Path;
			string fillSubLinkStr = string.Empty;
			string fillLinkString = string.Empty;
			string textLinkString = string.Empty;
			string visibilityLinkString = string.Empty;
			string html = string.Empty;
			var hasFill = false;
			if (path is ClosedBezierPath shape)
			{
				// A fill caption applies only to an enabled solid or gradient fill that has no
				// fill link or is linked to an element's fill.
				hasFill = shape.Fill.IsEnabled && shape.Fill.Type.IsAnyOf(FillType.Gradient, FillType.Solid) && (shape.FillLink.LinkedObject == null || shape.FillLink.LinkedObject.LinkedFillType == LinkedFillType.Element);
				fillSubLinkStr = hasFill ? LocalizedStrings.Get("EDITOR_SHAPE_FILL_LINK_label", shape.Fill.DisplayName) : string.Empty;
				fillLinkString = shape.FillLink.DisplayText;
				textLinkString = shape.TextLink.DisplayText;
				visibilityLinkString = shape.VisibilityLink?.DisplayText;
				html = (shape.Fill as HTMLFill)?.DisplayText;
				if (shape.FillLink.LinkedObject != null)
					html = null;

				// A live video fill without link text names its input instead, and uses an empty
				// argument if any step in that chain is null.
				if (shape.Fill is LiveVideoFill liveVideoFill && string.IsNullOrEmpty(fillLinkString))
				{
					fillLinkString = LocalizedStrings.Get("EDITOR_SHAPE_VIDEO_INPUT_LINK_label", liveVideoFill.LiveVideo?.LiveVideo.Input?.DefaultDescription ?? string.Empty);
				}
			}
			
			string text = string.Join(", ", new[] { fillLinkString, textLinkString, visibilityLinkString, html }.Where(s => !string.IsNullOrEmpty(s)));
			string fillText = string.Join(", ", new[] { fillSubLinkStr });
			bool isContentLinking = !string.IsNullOrEmpty(text);
			if (string.IsNullOrEmpty(text) && string.IsNullOrEmpty(fillText))
				return;

			// The border is drawn whenever either caption has text, and Preview mode stops after
			// the border.
			dc.DrawGeometry(Brushes.Transparent, BorderPen, drawingParams.FillGeometry);
			if (drawingParams.RenderingMode == RenderingMode.Preview)
				return;

			var position = new Rect<double>(path.Size).Abs().Position - new Vector2<double>(0, VerticalMargin);
			var maxWidth = path.Size.X.Abs();
			if (hasFill)
			{
				if (isContentLinking)
					fillText += ",";

				// When a link caption follows, the fill caption gets a trailing comma, then a
				// 10-unit gap, and the link caption gets the width that remains.
				position = DrawInfo(dc, EffectsIcon, EffectsIconSize, fillText, position, maxWidth);
				if (isContentLinking)
					position = new Vector2<double>(position.X + VerticalMargin, position.Y);

				maxWidth -= position.X;
			}

			if (isContentLinking)
				DrawInfo(dc, LinkIcon, LinkIconSize, text, position, maxWidth);
		}

		/// <summary>
		/// Draws one icon followed by single-line text trimmed with an ellipsis to the width left
		/// after the icon. It returns the point just past the text plus TextMargin, at the same Y.
		/// </summary>
		protected Vector2<double> DrawInfo(DrawingContext dc, ImageSource img, Vector2<double> imgSize, string infoText, Vector2<double> position, double availableWidth)
		{
			if (img != null)
			{
				if (availableWidth - imgSize.X <= 0)
					return position;

				var finalText = new FormattedText(infoText, CultureInfo.CurrentCulture, FlowDirection.LeftToRight, Typeface, FontSize, Brush, 1.0);
				// The height is measured before any width limit is set, so capping to it keeps the
				// text on one line.
				finalText.MaxTextHeight = finalText.Height;
				finalText.MaxTextWidth = Math.Max(1, availableWidth - imgSize.X);
				finalText.Trimming = TextTrimming.CharacterEllipsis;

				// For example, with position.Y at -10, a text height of 30 and an icon height of
				// 12, the icon top is (-10 - 42) / 2 = -26 and the text top is -10 - 30 + 2.5 =
				// -37.5.
				var imgY = (position.Y - (finalText.Height + imgSize.Y)) / 2;
				dc.DrawImage(img, new Rect<double>(new Vector2<double>(position.X, imgY), imgSize));

				var textPosition = new Vector2<double>(position.X + imgSize.X + TextMargin, position.Y - finalText.Height + (TextMargin / 2));
				dc.DrawText(finalText, textPosition);

				return new Vector2<double>(textPosition.X + finalText.Width + TextMargin, position.Y);
			}

			// Without an icon only the hook runs, and the zero vector becomes the start point of
			// the next caption.
			OnDrawInfo();
			return Vector2<double>.Zero;
		}

		protected virtual void OnDrawInfo() 
		{
		}
	}
}
