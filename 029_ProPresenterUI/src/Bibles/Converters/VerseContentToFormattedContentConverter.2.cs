using System.Windows.Documents;
using ProPresenter.DO.Bibles;
using System.Windows.Data;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Text;
using System.Windows;

namespace ProPresenter.UI.Bibles.Converters;

/// <summary>
/// The <see cref="IValueConverter"/> used for converting a bible content into a formatted set of text blocks that can be sent to a text control
/// in such a way that can do regex conditional word styling.
/// </summary>
public class VerseContentToFormattedContentConverter : IValueConverter
{
    /// <inheritdoc />
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        if (value is SearchResult searchResult)
        {
            FlowDocument document = new FlowDocument();
            // The whole verse goes in as one run so the ranges below can be found against the same
            // text they were computed on.
            document.ContentStart.InsertTextInRun(searchResult.Verse.Content.Text);

            // go through all of the attribute ranges for red letters and match them to the ranges in the verse
            document.FindTextRanges(searchResult.Verse.Content.AttributeRanges.Where(ar => ar.Type == ProPresenter.DO.Bibles.AttributeType.RedLetter).Select(ar => ar.Range), searchResult.Verse.Content.Text).ForEach(r =>
            {
                r.ApplyPropertyValue(TextElement.ForegroundProperty, Brushes.Red);
            });
            
            // go through all of the keywords and style them
            document.FindTextRanges(searchResult.KeywordRanges, searchResult.Verse.Content.Text).ForEach(r =>
            {
                // Keywords are styled after red letters so a keyword inside words of Christ ends
                // up black and bold; swapping the two passes would leave it red.
                r.ApplyPropertyValue(TextElement.ForegroundProperty, Brushes.Black);
                r.ApplyPropertyValue(TextElement.FontWeightProperty, FontWeights.Bold);
            });

            // Only runs inside paragraphs are returned, flattened across paragraphs, so the target
            // control gets inline pieces rather than the document.
            return document.Blocks.OfType<Paragraph>().SelectMany(p => p.Inlines.OfType<Run>()).ToArray();
        }

        // Any value other than a search result yields no content.
        return null;
    }

    /// <inheritdoc />
    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
