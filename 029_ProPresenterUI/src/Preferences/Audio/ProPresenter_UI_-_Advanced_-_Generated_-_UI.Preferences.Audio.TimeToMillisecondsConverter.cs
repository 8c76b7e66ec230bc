/*
 * Two-way converter between TimeSlice and milliseconds. The forward direction returns
 * TotalMilliseconds, and the back direction builds a TimeSlice from an int.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Pro.Common.Time;

#pragma warning disable CSE0002

namespace ProPresenter.UI.Preferences.Audio
{
	
	public class TimeToMillisecondsConverter :
		IValueConverter
	{
		
		#region Public Methods
	
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is TimeSlice time) {
				return time.TotalMilliseconds;
			} else {
				throw new NotSupportedException("value must be a TimeSlice");
			}
		}
	
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Only a boxed int is accepted here. A double such as 250.0 or a string such as "250"
			// coming from the target throws NotSupportedException instead of being converted.
			if (value is int milliseconds) {
				return TimeSlice.FromMilliseconds(milliseconds);
			} else {
				throw new NotSupportedException("value must be an integer");
			}
		}
	
		#endregion
	}

}
