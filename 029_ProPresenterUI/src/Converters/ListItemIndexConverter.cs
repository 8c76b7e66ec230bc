/*
 * Turns a ListBoxItem into its one-based position in the nearest enclosing ListBox, giving -1 when
 * the value is not a ListBoxItem or has no ListBox ancestor; ConvertBack throws.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using Pro.UI.Utility;

namespace ProPresenter.UI.Converters;

public class ListItemIndexConverter : IValueConverter
{
  public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
  {
    if (!(value is ListBoxItem container))
      return (object) -1;
    // The generator's zero-based index gets 1 added, so the third item shows 3; a container the
    // generator does not know gives -1 + 1 = 0.
    return container.FindVisualParent<ListBox>(true) is ListBox visualParent ? (object) (visualParent.ItemContainerGenerator.IndexFromContainer((DependencyObject) container) + 1) : (object) -1;
  }

  public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
}
