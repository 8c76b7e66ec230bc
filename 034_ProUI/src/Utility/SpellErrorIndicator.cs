/*
 * Draws a red zigzag along each given segment above the adorned element. It ignores hit tests so
 * clicks pass through to the element, and it is clipped to the element's bounds.
 */
using Pro.Common.Mathematics;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace Pro.UI.Utility;

/// <summary>
/// Marks misspelled words with a red wavy line along the bottom edge of each word.
/// </summary>
public class SpellErrorIndicator : Adorner
{
    private const double WaveLength = 4;
    private const double WaveHeight = 1.5;

    private readonly LineSegment<double>[] _lines;

    public SpellErrorIndicator(UIElement adornedElement, IEnumerable<LineSegment<double>> lines) : base(adornedElement)
    {
        IsHitTestVisible = false;
        IsClipEnabled = true;
        // Copies the segments, so later changes to the source sequence don't alter what is drawn.
        _lines = lines.ToArray();
    }

    protected override void OnRender(DrawingContext drawingContext)
    {
        base.OnRender(drawingContext);

        var pen = new Pen(Brushes.Red, 1);
        pen.Freeze();
        foreach (var line in _lines)
        {
            var geometry = new StreamGeometry();
            using (var context = geometry.Open())
            {
                context.BeginFigure(new Point(line.A.X, line.A.Y), false, false);
                // Zigzags up and down every half wave along the line.
                var up = true;
                // Steps every half wave from A.X, going alternately 1.5 above and 1.5 below A.Y;
                // B.Y is never read, so segments are treated as horizontal. With A.X 0 and B.X 6,
                // the points are (2, -1.5), (4, 1.5) and (6, -1.5) relative to A.Y. A segment
                // shorter than half a wave draws nothing.
                for (var x = line.A.X + WaveLength / 2; x <= line.B.X; x += WaveLength / 2, up = !up)
                {
                    context.LineTo(new Point(x, line.A.Y + (up ? -WaveHeight : WaveHeight)), true, false);
                }
            }
            geometry.Freeze();
            drawingContext.DrawGeometry(null, pen, geometry);
        }
    }
}
