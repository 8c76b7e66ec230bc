/*
 * Converts a native glyph outline into a frozen WPF path geometry and keeps the baseline and the
 * geometry's bounds with it. The geometry is built first because Bounds is read from it.
 */
using System.Windows;
using System.Windows.Media;
using Pro.Common.Mathematics;

namespace Pro.Text
{
    /// <summary>
    /// Represents a glyph
    /// </summary>
    internal class Glyph
    {
        public Geometry Geometry { get; }
        public double Baseline { get; }
        public Rect<double> Bounds { get; }

        internal Glyph(GlyphInfo glyphInfo)
        {
            Geometry = BuildGeometry(glyphInfo);
            Baseline = glyphInfo.Baseline;
            Bounds = (Rect<double>)Geometry.Bounds;
        }

        private static Geometry BuildGeometry(GlyphInfo glyphInfo)
        {
            var contours = new PathFigure[glyphInfo.GetContourCount()];
            var baseline = glyphInfo.Baseline;
            for (var i = 0; i < contours.Length; i++)
            {
                var pointCount = glyphInfo.GetContourPointCount(i);
                // Mirrors each point vertically so that y becomes baseline minus y; with baseline
                // 800, a point at y 700 lands at 100.
                System.Func<Vector2<double>, Vector2<double>> flip = v => new(v.X, baseline - v.Y);
                var figure = new PathFigure { IsClosed = true };
                for (var j = 0; j < pointCount; j++)
                {
                    glyphInfo.GetPoint(i, j, out var position, out var q0, out var q1);
                    figure.Segments.Add(new BezierSegment(
                        (Point)flip(q0),
                        (Point)flip(q1),
                        (Point)flip(position),
                        true
                    ));
                    // This is overwritten for every point, so each closed figure starts at its
                    // last point, and its first segment runs from there to the first point.
                    figure.StartPoint = (Point)flip(position);
                }
                contours[i] = figure;
            }
            var glyphGeometry = new PathGeometry(contours)
            {
                FillRule = FillRule.Nonzero
            };
            // Freezing makes the geometry immutable, so cached glyphs can share it across threads.
            glyphGeometry.Freeze();
            return glyphGeometry;
        }
    }
}
