/*
 * Turns a time slice and a zoom factor into a left margin, so a bound element sits at the pixel
 * offset for that time.
 */
using System;
using System.Windows;
using Pro.Common.Time;

namespace ProPresenter.UI.PresentationTimeline
{
	public class TimeToMarginConverter : System.Windows.Data.IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Both values must be present and typed this way; any other input, such as a missing
			// binding, yields a zero margin.
			if (values.Length == 2 && values[0] is TimeSlice && values[1] is double)
				return new Thickness(((TimeSlice)values[0]).ToPosition((double)values[1]), 0, 0, 0);
			return new Thickness(0);
		}

		public object[] ConvertBack(object value, Type[] targetTypes,
			object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
