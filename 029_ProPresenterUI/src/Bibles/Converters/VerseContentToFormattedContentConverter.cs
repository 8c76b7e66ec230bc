/*
 * Turns a SearchResult into formatted runs for display. The verse text goes into a FlowDocument.
 * Words-of-Jesus ranges are then coloured red, and keyword matches are made black and bold. The
 * converter returns the document's runs rather than the document, and it works one way only.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Data;
using Pro.Common.Collections;
using Pro.Text;
using ProPresenter.DO.Bibles;
using Paragraph = System.Windows.Documents.Paragraph;

namespace ProPresenter.UI.Bibles.Converters
{
    public class VerseContentToFormattedContentConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is SearchResult result)
            {
                var document = new FlowDocument();

                // The ranges below are located against this same text, so their offsets must refer
                // to the verse text exactly as inserted here.
                document.ContentStart.InsertTextInRun(result.Verse.Content.Text);

                // Apply attribute ranges (e.g. Red Letter)
                document.FindTextRanges(result.Verse.Content.AttributeRanges
                    .Where(ar => ar.Type == AttributeType.WordsOfJesus)
                    .Select(ar => ar.Range), result.Verse.Content.Text)
                    .ForEach(r => r.ApplyPropertyValue(TextElement.ForegroundProperty, Brushes.Red));

                // Highlight keyword matches
                document.FindTextRanges(result.KeywordRanges, result.Verse.Content.Text)
                    .ForEach(r =>
                    {
                        // Keyword styling runs after the red-letter pass, so a keyword inside a
                        // words-of-Jesus span ends up black instead of red.
                        r.ApplyPropertyValue(TextElement.ForegroundProperty, Brushes.Black);
                        r.ApplyPropertyValue(TextElement.FontWeightProperty, FontWeights.Bold);
                    });

                // Applying properties to ranges splits the text into several runs. These are
                // collected from every paragraph, in document order, into one array.
                return document.Blocks.OfType<Paragraph>().SelectMany(p => p.Inlines.OfType<Run>()).ToArray();
            }

            return null!;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
