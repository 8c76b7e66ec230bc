/*
 * A one-way binding converter that renders the current local time using a clock's own formatting;
 * ConvertBack throws NotSupportedException.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.Timer
{
	public class DateTimeToClockFormatConverter : IValueConverter
	{
		public object Convert( object value, Type targetType, object parameter, CultureInfo culture )
		{
			// Any value that is not ClockData, null included, is shown as an empty string.
			if ( !(value is ClockData) ) return string.Empty;
			var clock = (ClockData)value;

			// The time is read at each conversion, so the text changes only when the binding is
			// evaluated again.
			return clock.FormatDateTime( DateTime.Now );
		}

		public object ConvertBack( object value, Type targetType, object parameter, CultureInfo culture )
		{
			throw new NotSupportedException();
		}
	}
}
