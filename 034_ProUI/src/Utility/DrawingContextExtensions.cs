using System;
using System.Globalization;
using System.Windows;
using System.Windows.Media;
using Pro.Common.Mathematics;
using SharpVectors.Runtime;

namespace Pro.UI.Utility
{
  public static class DrawingContextExtensions
  {
    private static readonly Typeface TextTypeface = new Typeface("Segoe UI");

    /// <summary>
    /// Draws one block of text in a Segoe UI typeface with the system DPI scale; white by default,
    /// since the brush defaults to white.
    /// </summary>
    public static void DrawText(this DrawingContext dc, string text, Vector2<double> origin, double fontSize = 14,
      Brush foreground = null, Vector2<double>? maxSize = null, TextAlignment alignment = TextAlignment.Left,
      TextTrimming trimming = TextTrimming.None)
    {
      var max = GetMaxSize(maxSize);
      var pixelsPerDip = DpiUtilities.GetSystemScale().PixelsPerDip;
      dc.DrawText(
        new FormattedText(text, CultureInfo.CurrentUICulture, FlowDirection.LeftToRight, TextTypeface, fontSize,
          foreground ?? Brushes.White, pixelsPerDip)
        {
          MaxTextWidth = max.X,
          MaxTextHeight = max.Y,
          TextAlignment = alignment,
          Trimming = trimming
        },
        origin);
    }

    /// <summary>
    /// Width and height are clamped to at least 1, because FormattedText rejects zero or negative
    /// limits and NaN maps to 1. With no size given, the FormattedText defaults are used (width 0,
    /// meaning no limit, and the largest height), so the text area is not limited.
    /// </summary>
    private static Vector2<double> GetMaxSize(Vector2<double>? maxSize)
    {
      if (maxSize == null)
        return new Vector2<double>(0, double.MaxValue);

      var maxWidth = double.IsNaN(maxSize.Value.X) ? 1 : Math.Max(maxSize.Value.X, 1);
      var maxHeight = double.IsNaN(maxSize.Value.Y) ? 1 : Math.Max(maxSize.Value.Y, 1);
      return new Vector2<double>(maxWidth, maxHeight);
    }
  }
}
