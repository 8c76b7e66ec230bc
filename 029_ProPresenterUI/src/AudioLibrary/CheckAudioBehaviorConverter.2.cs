/*
 * Multi-binding converter that yields true only when exactly two values are given and both are
 * equal AudioBehaviorType values. Any other count or type yields false. Converting back is
 * unsupported and throws.
 */
using System;
using System.Windows.Data;
using Pro.DO.Triggering;

namespace ProPresenter.UI.AudioLibrary
{
	public class CheckAudioBehaviorConverter : IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object? parameter, System.Globalization.CultureInfo culture)
		{
			if (values is [AudioBehaviorType values0, AudioBehaviorType values1])
			{
				return values0 == values1;
			}

			return false;
		}

		public object?[] ConvertBack(object value, Type[] targetTypes, object? parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
