/*
 * Turns a slide and the collection that holds it into a one-based slide number for display.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Data;
using ProPresenter.DO.Slide.Custom;

namespace ProPresenter.UI.SlideEditor.Converters
{
    public class SlideIndexConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values.Length == 2 &&
                values[0] is CustomSlide slide &&
                values[1] is ObservableCollection<CustomSlide> collection)
            {
                // The third slide, at index 2, shows 3. A slide not in the collection gets -1 from
                // IndexOf, which becomes 0.
                return collection.IndexOf(slide) + 1;
            }

            // A wrong binding count or wrong types give -1, which differs from the 0 shown for a
            // missing slide.
            return -1;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
