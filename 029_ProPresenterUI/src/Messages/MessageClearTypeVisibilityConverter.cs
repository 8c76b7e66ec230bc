/*
 * Multi-value converter that shows an element only when exactly two values are bound and the
 * second is a token list holding at least one TimerToken. Any other input collapses it.
 */
using Pro.Common.Collections;
using Pro.DO.Token;
using ProPresenter.DO.Messages;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace ProPresenter.UI.Messages
{
	public class MessageClearTypeVisibilityConverter : IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			if (values.Length == 2)
			{
				// The first bound value is ignored. A list with no timers, an empty list or a list
				// of another type all collapse the element.
				if (values[1] is IEnumerable<TokenBase> tokens && !tokens.Empty() && tokens.Any(t => t is TimerToken))
				{
					return Visibility.Visible;
				}
			}

			return Visibility.Collapsed;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
