/*
 * Sums all bound values, adds 1 and returns the result as a string, so values 2 and 3 give "6".
 * Every value must be a boxed int or Cast throws.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;

namespace ProPresenter.UI.SlideEditor.Converters;

public class StartNumberToBuildIndexConverter : IMultiValueConverter
{
  public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) => (object) (values.Cast<int>().Sum() + 1).ToString();

  public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
}
