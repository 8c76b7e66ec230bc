/*
 * Trims text from the left so its end fits inside a TextBlock and prefixes an ellipsis. The text
 * and the TextBlock arrive as the first two bound values, and the block's font, padding and width
 * drive the measurement.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows.Media;

namespace ProPresenter.UI.Common
{
    public class TextRightTrimmingConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // values[0] must be non-null and values[1] must be a TextBlock, because both are used
            // without checks.
            return GetString(values[0].ToString(), values[1] as TextBlock, culture);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }

        private String GetString(string sourceText, TextBlock source, CultureInfo culture)
        {
            Typeface typeface = new Typeface(source.FontFamily, source.FontStyle, source.FontWeight, source.FontStretch);

            // Formatted Text is used to calculate actual Length of text and Start index for substring
            FormattedText formattedText = new FormattedText(sourceText, culture, source.FlowDirection, typeface, source.FontSize, source.Foreground);

            // This is the width left for glyphs after padding. ActualWidth is 0 before layout, and
            // the check below then leaves the text untouched.
            Double maxWidth = source.ActualWidth - source.Padding.Left - source.Padding.Right;

            if ((source.ActualWidth > 0) && (formattedText.Width > maxWidth))
            {
                FormattedText fillerChar = new FormattedText(@"...", culture, source.FlowDirection, typeface, source.FontSize, source.Foreground);
                Double length = (maxWidth - fillerChar.Width);
                // Estimates how many trailing characters fit from the average width per character,
                // then subtracts two. For 200 characters measuring 400 px, with 100 px available
                // and a 10 px ellipsis, (int)(90*0.5)-2 keeps 43 characters.
                int substringIndex = (int)(length * (sourceText.Length / formattedText.Width)) - 2;
                // A zero or negative estimate returns the full text untrimmed.
                if (substringIndex > 0)
                {
                    sourceText = String.Format(@"...{0}", sourceText.Substring(sourceText.Length - substringIndex));
                }
            }
            return sourceText;
        }
    }
}
