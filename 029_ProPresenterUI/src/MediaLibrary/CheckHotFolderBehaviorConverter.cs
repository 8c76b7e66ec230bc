/*
 * Multi-binding converter that yields true only when the first two bound values are both
 * ImportLayer and equal; any later values are ignored.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ProPresenter.DO.Media;

namespace ProPresenter.UI.MediaLibrary;

public class CheckHotFolderBehaviorConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        // Fewer than two values gives false rather than throwing.
        return 2 <= values.Length && values[0] is ImportLayer v1 && values[1] is ImportLayer v2 && v1 == v2;
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        => throw new NotSupportedException();
}
