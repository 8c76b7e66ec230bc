/*
 * Multi-binding converter that returns true when the second value is the first item of the first
 * value's event sequence, and false for any other input.
 */
using ProPresenter.DO.Calendar;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace ProPresenter.UI.Calendar
{
	public class CheckIsCurrentEventConverter : IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			if (values.Length == 2)
				if (values[0] is IEnumerable<Event> allEvents)
					if (values[1] is Event currentEvent){
						// Any() guards the empty case, where FirstOrDefault gives null; the
						// comparison uses Event's == operator.
						return allEvents.Any() && allEvents.FirstOrDefault() == currentEvent;
					}

			return false;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
			=> throw new NotSupportedException();
	}
}
