/*
 * One-way WPF binding converter that loads the image a stored relative path points to, yielding
 * null whenever no usable image file is behind the path.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Pro.DO.Storage;
using Pro.Common.FileSystem;
using Pro.Common.Utility;

namespace ProPresenter.UI.SlideEditor.Inspectors
{
    public class ChordChartToBitmapConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            RelativePath rp = value as RelativePath;
            // A non-RelativePath value, null, an invalid path or an unresolved full path all give
            // null, so the binding gets no image instead of an exception.
            if (rp == null || !rp.IsValid || rp.FullPath == null)
                return null;
            if (!rp.FullPath.IsImageFile())
                return null;
            return ImageHelper.LoadImage(rp.FullPath);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Bindings using this converter must be one-way, because writing back throws.
            throw new NotSupportedException();
        }
    }
}
