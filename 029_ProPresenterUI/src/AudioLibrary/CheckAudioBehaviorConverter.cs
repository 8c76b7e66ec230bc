/*
 * Multi-value converter that returns true only when exactly two values are bound, both are
 * AudioBehaviorType and they are equal; any other input gives false, and ConvertBack throws.
 */
using System.Globalization;
using System.Windows.Data;

using Pro.DO.Triggering;

namespace ProPresenter.UI.AudioLibrary
{
	public class CheckAudioBehaviorConverter : IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) => values.Length == 2
			&& values[0] is AudioBehaviorType currentType
			&& values[1] is AudioBehaviorType targetedType
			&& currentType == targetedType;

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
	}
}
