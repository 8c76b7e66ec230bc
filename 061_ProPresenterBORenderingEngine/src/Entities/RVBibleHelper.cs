using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.Model.Bible;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// Makes the slides of a Bible passage from a template.
    /// </summary>
    public static class RVBibleHelper
    {
        /// <summary>
        /// One slide from the template: its first text holds the passage (verse numbers raised,
        /// highlighted words bold), its second text the reference; the slide that starts a group
        /// is labelled with the caption. Highlight ranges end before their End, verse number ranges
        /// include it.
        /// </summary>
        public static void CreateSlidesForText(string text, string caption, string reference, bool firstSlideInGroup, RVTemplate template,
            IList<Range> highlightRanges, IList<Range> verseNumberRanges, Action<IRVDisplaySlide> addSlide)
        {
            RVDisplaySlide slide = template != null ? template.NewSlideFromTemplate() : RVDisplaySlide.CreateSlide(true);
            List<RVText> texts = slide.DisplayElements.OfType<RVText>().ToList();
            if (texts.Count > 0)
            {
                FillText(texts[0], text, highlightRanges ?? new Range[0], verseNumberRanges ?? new Range[0]);
            }
            if (texts.Count > 1)
            {
                texts[1].PlainText = reference;
            }
            if (firstSlideInGroup)
            {
                slide.Label = new RVColoredLabel(caption, Colors.Transparent);
            }
            addSlide(slide);
        }

        private static void FillText(RVText textElement, string text, IList<Range> highlightRanges, IList<Range> verseNumberRanges)
        {
            FlowDocument document = textElement.Document;
            Run format = RVBOHelper.GetRunsAndParagraphs(document).OfType<Run>().FirstOrDefault();
            TextAlignment alignment = document.Blocks.FirstBlock != null ? document.Blocks.FirstBlock.TextAlignment : document.TextAlignment;

            // The text is cut wherever a range starts or ends; each piece is one run.
            SortedSet<int> cuts = new SortedSet<int> { 0, text.Length };
            foreach (Range range in highlightRanges)
            {
                cuts.Add(Clamp(range.Start, text.Length));
                cuts.Add(Clamp(range.End, text.Length));
            }
            foreach (Range range in verseNumberRanges)
            {
                cuts.Add(Clamp(range.Start, text.Length));
                cuts.Add(Clamp(range.End + 1, text.Length));
            }

            Paragraph paragraph = new Paragraph();
            paragraph.TextAlignment = alignment;
            int[] positions = cuts.ToArray();
            for (int i = 0; i < positions.Length - 1; i++)
            {
                int start = positions[i];
                Run run = new Run(text.Substring(start, positions[i + 1] - start));
                if (format != null)
                {
                    RVBOHelper.CopyFormatting(format, run);
                }
                if (verseNumberRanges.Any(range => start >= range.Start && start <= range.End))
                {
                    run.Typography.Variants = FontVariants.Superscript;
                }
                if (highlightRanges.Any(range => start >= range.Start && start < range.End))
                {
                    run.FontWeight = FontWeights.Bold;
                }
                paragraph.Inlines.Add(run);
            }
            document.Blocks.Clear();
            document.Blocks.Add(paragraph);
            textElement.Document = document;
        }

        private static int Clamp(int position, int length)
        {
            return Math.Max(0, Math.Min(position, length));
        }
    }
}
