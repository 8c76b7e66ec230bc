/*
 * Converts a flags enum value into an array of the defined members whose bits are all set in it,
 * so the choices a value allows can be listed; ConvertBack is not supported.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace ProPresenter.UI.Transitions.Converters;

public class AvailableBitmaskConverter<T> : IValueConverter where T : struct, Enum
{
	public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
	{
		if (value is T bitmask)
		{
			ulong flags = System.Convert.ToUInt64(bitmask);
			return Enum.GetValues<T>().Where(x =>
			{
				ulong val = System.Convert.ToUInt64(x);
				// Zero-valued members are skipped; for example, flags 5 yields the members valued
				// 1 and 4.
				return val != 0 && (flags & val) == val;
			}).ToArray();
		}

		return Array.Empty<T>();
	}

	public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
	{
		throw new NotSupportedException();
	}
}
