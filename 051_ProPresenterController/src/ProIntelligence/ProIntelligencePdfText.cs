using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Media.Imaging;
using Pro.PDF;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.DocumentLayoutAnalysis;
using UglyToad.PdfPig.DocumentLayoutAnalysis.PageSegmenter;
using UglyToad.PdfPig.DocumentLayoutAnalysis.ReadingOrderDetector;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;
using UglyToad.PdfPig.DocumentLayoutAnalysis.WordExtractor;

namespace ProPresenter.Controller.ProIntelligence
{
    /// <summary>
    /// Extracts a PDF's text, and where the color of the text or of its background differs from
    /// black on white, the color is written down with it.
    /// </summary>
    public static class ProIntelligencePdfText
    {
        // Put in front of the text whenever any color came out, so the markings can be read.
        // Plain paper produces none of it.
        private const string Legend =
            "[ProPresenter read this PDF's colors. A line in brackets, such as [yellow highlight, " +
            "blue text], gives the background and text color of the lines after it, until the next one; " +
            "[plain] is black text on white. {color: words} marks words in a different color than the " +
            "rest of their line.]";

        /* The longest side, in pixels, a page is rendered at to read the background of its lines. */
        private const double MaxSampleSide = 1600;

        /// <summary>
        /// Reads the whole PDF in order, page by page, marking up the color of each line's text and
        /// of the area behind it. <paramref name="pagesRead"/> is how many pages were read before the
        /// text budget ran out.
        /// </summary>
        public static string Read(string path, PdfRenderer renderer, out int pagesRead, int maxTextElements = 200_000)
        {
            pagesRead = 0;

            using (PdfDocument document = PdfDocument.Open(path))
            {
                StringBuilder output = new StringBuilder();
                string lastBrackets = "";
                bool anyColor = false;
                /* The text's grapheme count, tested before each page so reading stops after the page
                 * that crosses the budget. Only what was added since the last page is measured. */
                int textElements = 0;
                int measuredUntil = 0;

                for (int number = 1; number <= document.NumberOfPages; number++)
                {
                    // The grapheme count skips the page separator and surrounding whitespace,
                    // because measuring starts after the separator and the new text is trimmed.
                    textElements += StringInfo.ParseCombiningCharacters(output.ToString(measuredUntil, output.Length - measuredUntil).Trim()).Length;
                    if (textElements >= maxTextElements) break;

                    pagesRead = number;
                    if (number > 1) output.Append("\n\n");
                    // Set after the separator, so the next measurement counts only this page's own
                    // text.
                    measuredUntil = output.Length;

                    /* Pages past the sixtieth leave the color analysis out and are read in content
                     * order as plain text. */
                    if (number > 60)
                    {
                        // Closes any open color bracket so plain pages are not read under the last
                        // colored line's marking.
                        if (lastBrackets.Length > 0) output.AppendLine("[plain]");
                        lastBrackets = "";
                        output.Append(ContentOrderTextExtractor.GetText(document.GetPage(number)));
                        continue;
                    }

                    Page page = document.GetPage(number);
                    IEnumerable<Word> words = NearestNeighbourWordExtractor.Instance.GetWords(page.Letters);
                    IReadOnlyList<TextBlock> blocks = DocstrumBoundingBoxes.Instance.GetBlocks(words);
                    TextLine[] lines = DefaultReadingOrderDetector.Instance.Get(blocks).SelectMany(block => block.TextLines).ToArray();

                    // Pages are only rendered when there are lines, no rotation and a side under
                    // 5000. The scale is capped at 1 so a page is never enlarged: a 612 by 792
                    // page gives 1600/792, capped to 1, and a 3000-wide page renders at 0.533.
                    BitmapSource? bitmap = lines.Length > 0 && page.Rotation.Value == 0 &&
                        page.Width is >= 1 and < 5000 && page.Height is >= 1 and < 5000
                            ? renderer.RenderPageToImage(number, Math.Min(1, MaxSampleSide / Math.Max(page.Width, page.Height)))
                            : null;
                    // Copied once per page and shared by every line's background sampling.
                    byte[]? pixels = bitmap is null ? null : Pixels(bitmap);

                    foreach (TextLine line in lines)
                    {
                        List<(StringBuilder Text, string Color)> builders = new List<(StringBuilder Text, string Color)>();

                        void Append(string text, string color)
                        {
                            // Consecutive letters of the same color join one run, so a line splits
                            // only where the color changes.
                            if (builders.Count > 0 && builders[^1].Color == color)
                            {
                                builders[^1].Text.Append(text);
                                return;
                            }

                            builders.Add((new StringBuilder(text), color));
                        }

                        foreach (Word word in line.Words)
                        {
                            /* The space between words belongs to the color they already had rather
                             * than to the next word's. */
                            if (builders.Count > 0) Append(" ", builders[^1].Color);

                            foreach (Letter letter in word.Letters)
                            {
                                (double red, double green, double blue) = letter.Color.ToRGBValues();
                                Append(letter.Value, ColorName(red, green, blue));
                            }
                        }

                        IReadOnlyList<(string Text, string Color)> runs = builders
                            .Select(run => (Text: run.Text.ToString(), run.Color))
                            .ToList();

                        /* The common color is what the line is, so only what differs from it is
                         * written next to its words. */
                        string text = runs.GroupBy(run => run.Color)
                            .OrderByDescending(group => group.Sum(run => StringInfo.ParseCombiningCharacters(new string(run.Text.Where(character => !char.IsWhiteSpace(character)).ToArray())).Length))
                            .ThenBy(group => group.Key, StringComparer.Ordinal)
                            .FirstOrDefault()?.Key ?? "black";

                        // With no rendered page the background is unknown, and no highlight is
                        // written.
                        string? highlight = bitmap is null || pixels is null ? null : Background(line.BoundingBox, page, bitmap, pixels);
                        var parts = new List<string>();
                        // A white background and black, gray or white text count as plain, so such
                        // a line gives an empty bracket, written as [plain].
                        if (highlight is not null and not "white") parts.Add(highlight + " highlight");
                        if (text is not ("black" or "gray" or "white")) parts.Add(text + " text");
                        string brackets = string.Join(", ", parts);

                        // A bracket is written only when it changes, so it covers every following
                        // line until the next one.
                        if (brackets != lastBrackets)
                        {
                            output.AppendLine(brackets.Length == 0 ? "[plain]" : "[" + brackets + "]");
                            lastBrackets = brackets;
                        }

                        anyColor |= parts.Count > 0;

                        var lineText = new StringBuilder();
                        foreach ((string Text, string Color) run in runs)
                        {
                            // Runs in the line's color and whitespace-only runs pass through
                            // without a mark.
                            if (run.Color == text || string.IsNullOrWhiteSpace(run.Text))
                            {
                                lineText.Append(run.Text);
                                continue;
                            }

                            // An inline mark alone is enough to put the legend in front.
                            anyColor = true;
                            string core = run.Text.Trim();
                            // Surrounding whitespace stays outside the braces: " word " in red
                            // becomes " {red: word} ".
                            int leadingWhitespace = run.Text.Length - run.Text.TrimStart().Length;
                            int trailingWhitespace = run.Text.Length - run.Text.TrimEnd().Length;
                            lineText.Append(run.Text.AsSpan(0, leadingWhitespace));
                            lineText.Append('{').Append(run.Color).Append(": ").Append(core).Append('}');
                            lineText.Append(run.Text.AsSpan(run.Text.Length - trailingWhitespace));
                        }

                        output.AppendLine(lineText.ToString().Trim());
                    }
                }

                // The legend goes in front only when some marking was written.
                return anyColor
                    ? Legend + "\n\n" + output.ToString().Trim()
                    : output.ToString().Trim();
            }
        }

        /// <summary>
        /// The common name of an RGB color. Low saturation is a shade of gray whatever its hue, and
        /// everything else takes its name from the hue wheel, with pale, bright colors called light.
        /// </summary>
        public static string ColorName(double red, double green, double blue)
        {
            double max = Math.Max(red, Math.Max(green, blue));
            double min = Math.Min(red, Math.Min(green, blue));
            double range = max - min;
            // Guards black (max 0) against division by zero.
            double saturation = max == 0 ? 0 : range / max;

            // Near-gray or dark colors end here, which also guarantees range is above zero for the
            // hue division below.
            if (saturation < 0.06 || max < 0.2)
            {
                return max > 0.85 ? "white" : max < 0.3 ? "black" : "gray";
            }

            // Worked example: (1, 1, 0) has max 1 and range 1 from red, so (1 - 0) / 1 * 60 = 60,
            // which is yellow.
            double hue = (max == red ? (green - blue) / range
                : max == green ? 2 + (blue - red) / range
                : 4 + (red - green) / range) * 60;
            // The red branch can go negative: -30 wraps to 330, which is pink.
            hue = (hue + 360) % 360;

            string name = hue < 15 || hue >= 345 ? "red"
                : hue < 40 ? "orange"
                : hue < 70 ? "yellow"
                : hue < 165 ? "green"
                : hue < 195 ? "teal"
                : hue < 255 ? "blue"
                : hue < 290 ? "purple"
                : "pink";

            // Example: (1, 0.8, 0.8) has saturation 0.2 and hue 0, giving "light red".
            return saturation < 0.45 && max > 0.75 ? "light " + name : name;
        }

        private static byte[] Pixels(System.Windows.Media.Imaging.BitmapSource bitmap)
        {
            // Converting to Bgra32 fixes the byte order as blue, green, red, alpha, four bytes per
            // pixel.
            var converted = new System.Windows.Media.Imaging.FormatConvertedBitmap(bitmap, System.Windows.Media.PixelFormats.Bgra32, null, 0);
            var pixels = new byte[converted.PixelHeight * converted.PixelWidth * 4];
            converted.CopyPixels(pixels, converted.PixelWidth * 4, 0);
            return pixels;
        }

        /// <summary>
        /// The dominant color within a line's bounds on the rendered page. Sampled coarsely, every
        /// second pixel each way: the highlight a line sits on is wide, and this runs once per line.
        /// </summary>
        private static string? Background(PdfRectangle bounds, Page page, System.Windows.Media.Imaging.BitmapSource bitmap, byte[] pixels)
        {
            double scaleX = bitmap.PixelWidth / page.Width;
            double scaleY = bitmap.PixelHeight / page.Height;

            // Positions are shifted by the crop box origin and clamped into the bitmap.
            int left = Math.Clamp((int)((bounds.Left - page.CropBox.Bounds.Left) * scaleX), 0, bitmap.PixelWidth);
            int right = Math.Clamp((int)((bounds.Right - page.CropBox.Bounds.Left) * scaleX), 0, bitmap.PixelWidth);
            // PDF y grows upward and bitmap rows grow downward, so the line's top is flipped
            // against the page height.
            int top = Math.Clamp((int)((page.Height - bounds.Top + page.CropBox.Bounds.Bottom) * scaleY), 0, bitmap.PixelHeight);
            int bottom = Math.Clamp((int)((page.Height - bounds.Bottom + page.CropBox.Bounds.Bottom) * scaleY), 0, bitmap.PixelHeight);

            var counts = new Dictionary<int, int>();
            const int step = 2;
            for (int y = top; y < bottom; y += step)
            {
                for (int x = left; x < right; x += step)
                {
                    int offset = (y * bitmap.PixelWidth + x) * 4;
                    // Keeps the top four bits of red, green and blue: red 255, green 240, blue 16
                    // gives 0xFF1. Nearby shades fall into the same bucket.
                    int key = ((pixels[offset + 2] >> 4) << 8) | ((pixels[offset + 1] >> 4) << 4) | (pixels[offset] >> 4);
                    counts[key] = counts.GetValueOrDefault(key) + 1;
                }
            }

            // A line whose bounds collapse to no pixels after clamping has no background.
            if (counts.Count == 0) return null;

            // Ties go to the lower key so the result does not depend on dictionary order.
            int dominant = counts.OrderByDescending(pair => pair.Value).ThenBy(pair => pair.Key).First().Key;
            /* The key keeps four bits per channel, each scaled back to the full range. */
            double red = ((dominant >> 8) & 0xF) / 15.0;
            double green = ((dominant >> 4) & 0xF) / 15.0;
            double blue = (dominant & 0xF) / 15.0;
            return ColorName(red, green, blue);
        }
    }
}
