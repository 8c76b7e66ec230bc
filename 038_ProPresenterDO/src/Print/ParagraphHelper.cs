/*
 * Builds styled WPF paragraphs for printed output. Each ParagraphType is mapped by five switch
 * lookups to a font size, weight, style, margin and alignment, and GenerateParagraph puts the text
 * into one Arial Run inside a Paragraph with those settings. GenerateMetaDataParagraph turns a
 * song's metadata record into five labelled lines and passes them to the same builder. The lookups
 * read the shared static size and margin fields, so changing one field restyles every type that
 * uses it. A ParagraphType missing from any lookup makes that lookup throw NotSupportedException,
 * so a new type must be added to all five switches.
 */
using Pro.DO;
using ProPresenter.DO.Presentation;
using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace ProPresenter.DO.Print
{
    public static class ParagraphHelper
    {
        #region Paragraph Styling
        /// <summary>
        /// Headings get only a 4-unit gap below, which keeps the date, title and metadata lines
        /// close together.
        /// </summary>
        private static Thickness HeadingMargin = new Thickness(0, 0, 0, 4);

        private static Thickness MetaDataMargin = new Thickness(0, 0, 0, 10);

        /// <summary>
        /// Presentation notes get 10 units above and below, which sets them apart from the header
        /// blocks and from the slides that follow.
        /// </summary>
        private static Thickness PresentationNoteMargin = new Thickness(0, 10, 0, 10);
        #endregion

        #region FontSize
        private static string DefaultFont = "Arial";

        private static double HeadingFontSize = 22;

        private static double LabelFontSize = 17;

        /// <summary>
        /// Static initializers run in textual order, so this copies LabelFontSize's value of 17
        /// once at type initialization. Changing the LabelFontSize initializer also changes slide
        /// text, but a later assignment to LabelFontSize would not.
        /// </summary>
        private static double SlideTextFontSize = LabelFontSize;

        private static double DateFontSize = 14;

        private static double NotesFontSize = 14;

        private static double MetaDataFontSize = 11;
        #endregion

        /// <summary>
        /// Generates the metadata paragraph corresponding to the input ralvavia info, with proper formating. 
        /// </summary>
        public static Paragraph GenerateMetaDataParagraph(RALVAVIAData ralvaviaInfo)
        {
            // A missing RALVAVIA record still yields a metadata paragraph, with empty text and the
            // usual 10 bottom margin, so the header keeps its layout.
            if (ralvaviaInfo == null)
            {
                return GenerateParagraph(ParagraphType.MetaData, string.Empty);
            }

            // Each line is separated by Environment.NewLine and the last line has none, so the
            // paragraph does not end with a blank line. A null field formats as nothing after its
            // label, for example "Author: ".
            var content = new System.Text.StringBuilder();
            content.Append(string.Format("Artist: {0}", ralvaviaInfo.Artist));
            content.Append(Environment.NewLine);

            content.Append(string.Format("Author: {0}", ralvaviaInfo.Author));
            content.Append(Environment.NewLine);

            content.Append(string.Format("Publisher: {0}", ralvaviaInfo.Publisher));
            content.Append(Environment.NewLine);

            content.Append(string.Format("Copyright Year: {0}", ralvaviaInfo.Copyright));
            content.Append(Environment.NewLine);

            content.Append(string.Format("Song Number: {0}", ralvaviaInfo.SongNumber));

            return GenerateParagraph(ParagraphType.MetaData, content.ToString());
        }


        /// <summary>
        /// All of the text goes into a single Run, so any newlines in it become line breaks inside
        /// one paragraph, all in the same style. All five lookups run before the paragraph is
        /// created, so an unsupported type throws without producing anything.
        /// </summary>
        public static Paragraph GenerateParagraph(ParagraphType type, string text)
        {
            var textRun = new Run
            {
                Text = text,
                FontFamily = new FontFamily(DefaultFont),
                FontSize = GetFontSize(type),
                FontWeight = GetFontWeight(type),
                FontStyle = GetFontStyle(type)
            };

            // Margin and alignment are set on the Paragraph rather than the Run, so callers can
            // still override them afterwards, as the date header does.
            var paragraph = new Paragraph(textRun)
            {
                Margin = GetMargin(type),
                TextAlignment = GetTextAlignment(type)
            };

            return paragraph;
        }

        private static TextAlignment GetTextAlignment(ParagraphType type)
        {
            // Heading is the only centered type. Every other supported type is left-aligned.
            switch (type)
            {
                case ParagraphType.Heading:
                    return TextAlignment.Center;

                case ParagraphType.SlideText:
                case ParagraphType.Notes:
                case ParagraphType.MetaData:
                case ParagraphType.Label:
                case ParagraphType.SlideNotes:
                case ParagraphType.Date:
                    return TextAlignment.Left;

                default:
                    throw new NotSupportedException();
            }
        }

        private static Thickness GetMargin(ParagraphType type)
        {
            switch (type)
            {
                case ParagraphType.Label:
                case ParagraphType.SlideText:
                case ParagraphType.SlideNotes:
                case ParagraphType.Date:
                    // These types get no spacing, so labels, slide text and slide notes stack
                    // directly on top of each other. Gaps between slides come from the caller's
                    // empty paragraphs.
                    return new Thickness(0, 0, 0, 0);

                case ParagraphType.MetaData:
                    return MetaDataMargin;

                case ParagraphType.Notes:
                    return PresentationNoteMargin;

                case ParagraphType.Heading:
                    return HeadingMargin;

                default:
                    throw new NotSupportedException();
            }
        }

        private static FontStyle GetFontStyle(ParagraphType type)
        {
            switch (type)
            {
                case ParagraphType.Heading:
                case ParagraphType.Label:
                case ParagraphType.SlideText:
                case ParagraphType.MetaData:
                case ParagraphType.SlideNotes:
                case ParagraphType.Date:
                    return FontStyles.Normal;

                // Only presentation notes are italic. Slide notes share the 14 size but stay
                // upright.
                case ParagraphType.Notes:
                    return FontStyles.Italic;

                default:
                    throw new NotSupportedException();
            }
        }

        private static FontWeight GetFontWeight(ParagraphType type)
        {
            switch (type)
            {
                // Bold is limited to the presentation title and slide labels.
                case ParagraphType.Heading:
                case ParagraphType.Label:
                    return FontWeights.Bold;

                case ParagraphType.SlideText:
                case ParagraphType.Notes:
                case ParagraphType.MetaData:
                case ParagraphType.SlideNotes:
                case ParagraphType.Date:
                    return FontWeights.Normal;

                default:
                    throw new NotSupportedException();
            }
        }

        private static double GetFontSize(ParagraphType type)
        {
            switch (type)
            {
                case ParagraphType.Date:
                    return DateFontSize;

                case ParagraphType.Heading:
                    return HeadingFontSize;

                case ParagraphType.MetaData:
                    return MetaDataFontSize;

                // Both kinds of notes use the 14 size, the same as the date line.
                case ParagraphType.Notes:
                case ParagraphType.SlideNotes:
                    return NotesFontSize;

                case ParagraphType.SlideText:
                    return SlideTextFontSize;

                case ParagraphType.Label:
                    return LabelFontSize;

                default:
                    throw new NotSupportedException();
            }
        }
    }
}
