/*
 * A two-way converter between a TimeSlice and its text, in which a countdown-to-time timer uses
 * TimeSlice.MaxValue to mean no time set and shows it as empty text.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Pro.Common.Time;
using Pro.Common.Utility;
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.Timer
{
	public class TimerValueToStringConverter : IValueConverter
	{
		public object Convert( object value, Type targetType, object parameter, CultureInfo culture )
		{
			// The cast throws if the bound value is not a TimeSlice.
			TimeSlice ts = (TimeSlice)value;
			if ( parameter is TimerType && (TimerType)parameter == TimerType.CountdownToTime && ts == TimeSlice.MaxValue ) return string.Empty;
			// A bool parameter is passed on as the formatter's flag; any other parameter passes
			// false.
			return TimeSliceHelper.TimeSliceToString( ts, parameter is bool ? (bool)parameter : false );
		}

		public object ConvertBack( object value, Type targetType, object parameter, CultureInfo culture )
		{
			// Mirrors Convert: for CountdownToTime, null or empty text becomes MaxValue instead of
			// being parsed.
			if ( parameter is TimerType && (TimerType)parameter == TimerType.CountdownToTime && string.IsNullOrEmpty((string)value) ) return TimeSlice.MaxValue;
			return TimeSliceHelper.StringToTimeSlice( (string)value );
		}
	}
}
