/*
 * Flattens a flow document's paragraphs into one run list, with an end marker after each
 * paragraph, and lays that text out with the WPF TextFormatter instead of the document's own
 * layout. FormatLines breaks the text source into lines at successive character indices.
 * PlaceLines stacks those lines from the top of BoundingRectangle, applying padding, vertical
 * alignment and LineSpacing, and drawing, geometry and both measurements start from its result.
 * Nothing is cached: every call formats again, so changes to the rectangle, Wraps, IgnorePadding
 * or LineSpacing show on the next call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;

namespace ProPresenter.BO.Common
{
    /// <summary>
    /// The text of a flow document laid out in lines inside BoundingRectangle (through a
    /// CustomTextSource), drawn or turned into geometry.
    /// </summary>
    public class RVFormattedText
    {
        private readonly Thickness _padding;

        public RVFormattedText(FlowDocument document, bool wraps, bool freeze)
        {
            this.Wraps = wraps;
            this.TextSource = new CustomTextSource();
            this.VerticalAlignment = RVVerticalAlignment.Top;
            _padding = document.PagePadding;
            foreach (Paragraph paragraph in document.Blocks.OfType<Paragraph>())
            {
                // Runs nested inside spans are read in document order; inlines that are neither
                // runs nor spans add no text.
                foreach (Run run in EnumerateRuns(paragraph.Inlines))
                {
                    Brush brush = run.Foreground;
                    // With freeze set, a freezable brush is replaced by a frozen copy, so later
                    // changes to the document's brush cannot reach the layout. A brush that cannot
                    // freeze is kept as it is.
                    if (freeze && brush != null && brush.CanFreeze)
                    {
                        brush = (Brush)brush.GetAsFrozen();
                    }
                    // Each run keeps its own font, size, brush, decorations and baseline, but
                    // takes its alignment from the paragraph. It counts as superscript only when
                    // the variant is exactly Superscript.
                    this.TextSource.Runs.Add(new CustomTextSourceRun
                    {
                        Text = run.Text,
                        TypeFace = new Typeface(run.FontFamily, run.FontStyle, run.FontWeight, run.FontStretch),
                        FontSize = run.FontSize,
                        ForegroundBrush = brush,
                        TextDecorations = run.TextDecorations,
                        BaselineAlignment = run.BaselineAlignment,
                        TextAlignment = paragraph.TextAlignment,
                        IsSuperscript = run.Typography.Variants == FontVariants.Superscript
                    });
                }
                // The marker closes the paragraph in the text source and carries its alignment;
                // RunAt never picks it for line properties.
                this.TextSource.Runs.Add(new CustomTextSourceRun { IsEndParagraph = true, TextAlignment = paragraph.TextAlignment });
            }
        }

        public CustomTextSource TextSource { get; private set; }

        /// <summary>
        /// Gives the text's position and, when Wraps is set, its line width; the height matters
        /// only for centre and bottom alignment.
        /// </summary>
        public Rect BoundingRectangle { get; set; }

        public RVVerticalAlignment VerticalAlignment { get; set; }

        /// <summary>
        /// Lines break at the width of BoundingRectangle; otherwise each paragraph is one line.
        /// </summary>
        public bool Wraps { get; set; }

        /// <summary>
        /// Lays the text out without the document's page padding.
        /// </summary>
        public bool IgnorePadding { get; set; }

        /// <summary>
        /// Extra space between two lines.
        /// </summary>
        public double LineSpacing { get; set; }

        /// <summary>
        /// When set (by a text reveal), DrawText strokes the outline with the glyphs and the blanks.
        /// </summary>
        public bool IsOutlineRequire { get; set; }

        public Color OutlineColor { get; set; }

        public double OutlineWidth { get; set; }

        /// <summary>
        /// Height of all lines as last laid out.
        /// </summary>
        public double Containerheight
        {
            get
            {
                // Formats the lines again and adds LineSpacing between them. Three 40-pixel lines
                // with spacing 10 give 120 + 20 = 140; no lines give 0.
                List<TextLine> lines = FormatLines(out _);
                return lines.Sum(line => line.Height) + this.LineSpacing * Math.Max(0, lines.Count - 1);
            }
        }

        /// <summary>
        /// Width of the widest paragraph set on one line.
        /// </summary>
        public void CalculateSingleLineDrawTextSize(out double width)
        {
            // Wrapping is switched off for the measurement so each paragraph becomes one line,
            // then the caller's setting is put back.
            bool wraps = this.Wraps;
            this.Wraps = false;
            // Trailing spaces count toward the width, and the padding is added. A widest line of
            // 300 with 10 of padding on each side gives 320; an empty document gives just the
            // padding.
            width = FormatLines(out _).Select(line => line.WidthIncludingTrailingWhitespace).DefaultIfEmpty(0).Max() + HorizontalPadding;
            this.Wraps = wraps;
        }

        public Geometry BuildGeometry(Point origin)
        {
            GeometryGroup group = new GeometryGroup();
            foreach (var placed in PlaceLines(origin.X, origin.Y))
            {
                foreach (IndexedGlyphRun indexedRun in placed.Item1.GetIndexedGlyphRuns() ?? Enumerable.Empty<IndexedGlyphRun>())
                {
                    Geometry glyphs = indexedRun.GlyphRun.BuildGeometry();
                    // Each glyph outline is moved by its line's placed corner so the geometry
                    // lines up with what Draw paints there; blank bars are not part of it.
                    glyphs.Transform = new TranslateTransform(placed.Item2.X, placed.Item2.Y);
                    group.Children.Add(glyphs);
                }
            }
            return group;
        }

        public void DrawText(DrawingContext drawingContext, out double xOffset, out double yOffset)
        {
            DrawLines(drawingContext, out xOffset, out yOffset);
        }

        /// <summary>
        /// Draws every run in the one colour (shadow or text colour); transparent runs stay hidden.
        /// </summary>
        public void DrawText(DrawingContext drawingContext, out double xOffset, out double yOffset, Color color)
        {
            // The previous override is kept and restored in the finally block. Later plain
            // DrawText calls therefore use the runs' own brushes again, even if drawing throws.
            Brush previous = this.TextSource.ForegroundBrushOverride;
            this.TextSource.ForegroundBrushOverride = new SolidColorBrush(color);
            try
            {
                DrawLines(drawingContext, out xOffset, out yOffset);
            }
            finally
            {
                this.TextSource.ForegroundBrushOverride = previous;
            }
        }

        private void DrawLines(DrawingContext drawingContext, out double xOffset, out double yOffset)
        {
            List<Tuple<TextLine, Point, int>> lines = PlaceLines(0, 0);
            // The out values give the text area's left edge and the first line's top after
            // alignment, or the rectangle's top when there is no text.
            xOffset = this.BoundingRectangle.X + (this.IgnorePadding ? 0 : _padding.Left);
            yOffset = lines.Count > 0 ? lines[0].Item2.Y : this.BoundingRectangle.Y;

            if (this.IsOutlineRequire && this.OutlineWidth > 0)
            {
                // The pen is centred on the glyph outlines, and the glyphs are painted over it
                // afterwards, so doubling the width leaves OutlineWidth showing outside. A miter
                // limit of 1 keeps sharp corners from drawing long spikes.
                Pen pen = new Pen(new SolidColorBrush(this.OutlineColor), this.OutlineWidth * 2) { MiterLimit = 1 };
                pen.Freeze();
                drawingContext.DrawGeometry(null, pen, BuildGeometry(new Point(0, 0)));
            }
            foreach (var placed in lines)
            {
                placed.Item1.Draw(drawingContext, placed.Item2, InvertAxes.None);
            }

            // Hidden words of a fill-in-the-blanks reveal are drawn as their blank bars.
            int start = 0;
            // start is the text-source index of each run's first character, kept by summing every
            // run's length, end markers included.
            foreach (CustomTextSourceRun run in this.TextSource.Runs)
            {
                if (run.Bullet != null)
                {
                    // The last line starting at or before that index is the one holding the run.
                    // With lines starting at 0, 25 and 50, a run at 30 falls on the line starting
                    // at 25.
                    var line = lines.LastOrDefault(l => l.Item3 <= start);
                    if (line != null)
                    {
                        double x = line.Item2.X + line.Item1.GetDistanceFromCharacterHit(new CharacterHit(start, 0));
                        // Line top plus the line's baseline gives the baseline on the page.
                        // Subtracting the family's baseline (a fraction of the em) times the font
                        // size moves up to the top of the run's font box, e.g. 0.9 × 40 = 36
                        // pixels above the baseline.
                        Point point = new Point(x, line.Item2.Y + line.Item1.Baseline - run.TypeFace.FontFamily.Baseline * run.FontSize);
                        if (this.IsOutlineRequire && this.OutlineWidth > 0)
                        {
                            run.Bullet.DrawOutlineGeomatry(drawingContext, run, point, this.OutlineWidth, this.OutlineColor);
                        }
                        run.Bullet.Draw(drawingContext, run, point);
                    }
                }
                start += run.Length;
            }
        }

        private double HorizontalPadding
        {
            get { return this.IgnorePadding ? 0 : _padding.Left + _padding.Right; }
        }

        /// <summary>
        /// Lines with their top-left corner (from origin, aligned in the rectangle) and first
        /// character index.
        /// </summary>
        private List<Tuple<TextLine, Point, int>> PlaceLines(double originX, double originY)
        {
            List<int> starts;
            List<TextLine> lines = FormatLines(out starts);
            double height = lines.Sum(line => line.Height) + this.LineSpacing * Math.Max(0, lines.Count - 1);
            double top = this.BoundingRectangle.Y + (this.IgnorePadding ? 0 : _padding.Top);
            double available = this.BoundingRectangle.Height - (this.IgnorePadding ? 0 : _padding.Top + _padding.Bottom);
            if (this.VerticalAlignment == RVVerticalAlignment.Center)
            {
                // Centre splits the leftover space: 200 available and 140 of text move the first
                // line down 30. Text taller than the space starts above the padded top by half the
                // overflow.
                top += (available - height) / 2;
            }
            else if (this.VerticalAlignment == RVVerticalAlignment.Bottom)
            {
                // Bottom moves the text down by the whole leftover, 60 in the same example.
                top += available - height;
            }
            double left = this.BoundingRectangle.X + (this.IgnorePadding ? 0 : _padding.Left);
            List<Tuple<TextLine, Point, int>> placed = new List<Tuple<TextLine, Point, int>>();
            for (int i = 0; i < lines.Count; i++)
            {
                placed.Add(Tuple.Create(lines[i], new Point(originX + left, originY + top), starts[i]));
                top += lines[i].Height + this.LineSpacing;
            }
            return placed;
        }

        private List<TextLine> FormatLines(out List<int> starts)
        {
            List<TextLine> lines = new List<TextLine>();
            starts = new List<int>();
            // When wrapping, lines break at the rectangle's width less the horizontal padding,
            // never under 1, so 400 wide with 20 on each side gives 360. Without wrapping the
            // width is 0, and NoWrap keeps each paragraph on one line.
            double width = this.Wraps ? Math.Max(1, this.BoundingRectangle.Width - HorizontalPadding) : 0;
            TextFormatter formatter = TextFormatter.Create();
            int index = 0;
            int length = this.TextSource.Length;
            while (index < length)
            {
                // A line's alignment and default font come from the text run at its first
                // character.
                CustomTextSourceRun first = RunAt(index);
                var properties = new ParagraphProperties(first, this.Wraps ? TextWrapping.Wrap : TextWrapping.NoWrap);
                TextLine line = formatter.FormatLine(this.TextSource, index, width, properties, null);
                lines.Add(line);
                starts.Add(index);
                // Moving on by at least one character makes the loop end even if a line reports
                // zero length.
                index += Math.Max(1, line.Length);
            }
            return lines;
        }

        /// <summary>
        /// Returns the first text run that ends after index, so an index on a paragraph's end
        /// marker resolves to the next paragraph's first run. When no text run ends after index, it
        /// falls back to the first text run, or to an empty run if the source has no text.
        /// </summary>
        private CustomTextSourceRun RunAt(int index)
        {
            int count = 0;
            foreach (CustomTextSourceRun run in this.TextSource.Runs)
            {
                if (index < count + run.Length && !run.IsEndParagraph)
                {
                    return run;
                }
                count += run.Length;
            }
            return this.TextSource.Runs.FirstOrDefault(r => !r.IsEndParagraph) ?? new CustomTextSourceRun { Text = "" };
        }

        private static IEnumerable<Run> EnumerateRuns(InlineCollection inlines)
        {
            foreach (Inline inline in inlines)
            {
                if (inline is Run)
                {
                    yield return (Run)inline;
                }
                else if (inline is Span)
                {
                    foreach (Run run in EnumerateRuns(((Span)inline).Inlines))
                    {
                        yield return run;
                    }
                }
            }
        }

        private class ParagraphProperties : TextParagraphProperties
        {
            private readonly TextRunProperties _defaultProperties;
            private readonly TextAlignment _alignment;
            private readonly TextWrapping _wrapping;

            /// <summary>
            /// Typeface and size are set only when the run has them; otherwise the defaults of
            /// CustomTextRunProperties stand.
            /// </summary>
            public ParagraphProperties(CustomTextSourceRun run, TextWrapping wrapping)
            {
                CustomTextRunProperties properties = new CustomTextRunProperties(false);
                if (run.TypeFace != null)
                {
                    properties.SetTypeFace(run.TypeFace);
                }
                if (run.FontSize > 0)
                {
                    properties.SetFontSize(run.FontSize);
                }
                _defaultProperties = properties;
                _alignment = run.TextAlignment;
                _wrapping = wrapping;
            }

            public override FlowDirection FlowDirection { get { return FlowDirection.LeftToRight; } }
            public override bool FirstLineInParagraph { get { return false; } }
            public override double Indent { get { return 0; } }
            public override double LineHeight { get { return 0; } }
            public override TextAlignment TextAlignment { get { return _alignment; } }
            public override TextMarkerProperties TextMarkerProperties { get { return null; } }
            public override TextRunProperties DefaultTextRunProperties { get { return _defaultProperties; } }
            public override TextWrapping TextWrapping { get { return _wrapping; } }
        }
    }
}
