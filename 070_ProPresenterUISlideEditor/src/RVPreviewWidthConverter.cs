using System;
using System.Globalization;
using System.Windows.Data;

namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// The width of a slide preview of a given height that keeps the presentation's aspect ratio:
    /// values are the presentation's height, its width and the preview height. Missing or zero
    /// sizes give 0.
    /// </summary>
    public class RVPreviewWidthConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values == null || values.Length < 3 || values[0] == null || values[1] == null || values[2] == null)
                return 0.0;
            double height = System.Convert.ToDouble(values[0], CultureInfo.InvariantCulture);
            double width = System.Convert.ToDouble(values[1], CultureInfo.InvariantCulture);
            double previewHeight = System.Convert.ToDouble(values[2], CultureInfo.InvariantCulture);
            if (height <= 0 || double.IsNaN(previewHeight))
                return 0.0;
            return previewHeight * width / height;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
