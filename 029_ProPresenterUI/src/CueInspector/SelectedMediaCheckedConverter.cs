/*
 * Multi-binding converter that returns true only when exactly two values are bound and
 * object.Equals finds them equal. It cannot convert back.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace ProPresenter.UI.CueInspector
{
	public class SelectedMediaCheckedConverter : IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Two nulls count as equal here, so an unset pair also reports true.
			return (values.Length == 2 && object.Equals(values[0], values[1]));
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
