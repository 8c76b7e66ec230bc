/*
 * Joins the plain text of every text element on a bound slide into one string, one line per
 * element, for display in WPF. Other kinds of element and the editor's placeholder string are
 * skipped. Any value that isn't an RVDisplaySlide, null included, gives an empty string.
 */
using System;
using System.Linq;
using System.Windows.Data;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using System.Globalization;
using System.Text;

namespace ProPresenter.UI.Plugin.StageDisplay
{
    public class RVSlideToTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            StringBuilder sb = new StringBuilder();
            RVDisplaySlide rdSlide = value as RVDisplaySlide;
            if (rdSlide != null)
            {
                foreach (RVDisplayElement rde in rdSlide.DisplayElements)
                {
                    if (rde is RVText)
                    {
                        RVText rdTxt = (RVText)rde;
                        // Ignore the placeholder text
                        if ("Double-click to edit".CompareTo(rdTxt.PlainText) != 0)
                            sb.Append(rdTxt.PlainText + Environment.NewLine);
                    }
                }
            }

            return sb.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Text can't be turned back into a slide, so this converter works only in the
            // source-to-target direction.
            throw new NotSupportedException();
        }
    }
}
