/*
 * Turns a font's native glyph outline into a frozen WPF geometry and caches it per glyph index.
 * GlyphCache loads a GlyphInfo at the current optical size, and Glyph copies the outline, baseline
 * and bounds out of it. The native object is then disposed at once, so cached entries hold only
 * managed data.
 */
using System.Windows;
using System.Windows.Media;
using Pro.Common.Cache;
using Pro.Common.Mathematics;

namespace Pro.Text;

internal class Glyph
{
    public Geometry Geometry { get; }
    public double Baseline { get; }
    public Rect<double> Bounds { get; }

    internal Glyph(GlyphInfo glyphInfo)
    {
        Geometry = BuildGeometry(glyphInfo);
        Baseline = glyphInfo.Baseline;
        Bounds = Geometry.Bounds;
    }

    private static Geometry BuildGeometry(GlyphInfo glyphInfo)
    {
        var figures = new PathFigure[glyphInfo.GetContourCount()];
        var baseline = glyphInfo.Baseline;
        for (var contourIndex = 0; contourIndex < figures.Length; contourIndex++)
        {
            int c = glyphInfo.GetContourPointCount(contourIndex);
            // Mirrors y around the baseline: with baseline 800, an outline point at y 200 maps to
            // 600.
            Point Transform(Vector2<double> v) => new(v.X, baseline - v.Y);
            var figure = new PathFigure { IsClosed = true };
            for (var pointIndex = 0; pointIndex < c; pointIndex++)
            {
                glyphInfo.GetPoint(contourIndex, pointIndex, out var position, out var q0, out var q1);
                figure.Segments.Add(new BezierSegment(Transform(q0), Transform(q1), Transform(position), true));
                // Reassigned on every point, so the start ends up at the last point's position,
                // which is also where the closed figure's final segment ends.
                figure.StartPoint = Transform(position);
            }

            figures[contourIndex] = figure;
        }

        PathGeometry geometry = new(figures) { FillRule = FillRule.Nonzero };
        geometry.Freeze();
        return geometry;
    }
}

internal class GlyphCache(Font font) : Cache<uint, Glyph>
{
    private readonly Lock _gate = new();
    private Font _font = font;
    private double _opticalSize;

    public Glyph Get(uint glyphIndex, double opticalSize)
    {
        using (_gate.EnterScope())
        {
            // Cached glyphs match one optical size only, and switching sizes discards them all;
            // the first call with any non-zero size replaces the initial 0.
            if (_opticalSize != opticalSize)
            {
                Clear();
                _opticalSize = opticalSize;
            }

            return Get(glyphIndex);
        }
    }

    protected override Glyph GenerateValue(uint target)
    {
        using var glyph = _font.LoadGlyphFromIndex(target, _opticalSize);
        return new Glyph(glyph);
    }
}
