/*
 * Labels each time format length with a sample. None shows NoTimeLabel, and every other length
 * formats ClockData.SampleDate with FormatLength.None and the chosen length.
 */
using System;
using System.Windows.Data;
using Pro.Localization;
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.Converters
{
	public class TimeFormatLengthConverter : IValueConverter
	{
		public string NoTimeLabel { get; set; }
		
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value is FormatLength length)
			{
				if(length == FormatLength.None)
				{
					// NoTimeLabel is a settable property, so this returns null if it was never
					// assigned.
					return NoTimeLabel;
				}
				else
				{
					return DateTimeFormatter.FormatDateTime(ClockData.SampleDate, FormatLength.None, length, false);
				}
			}
			// Any input that is not a FormatLength, null included, throws instead of returning a
			// fallback.
			throw new ArgumentException($"The converted value needs to be of type {typeof(FormatLength)}, received value of type{value?.GetType().ToString() ?? "null"}", nameof(value));
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
			=> throw new NotSupportedException();
	}
}
