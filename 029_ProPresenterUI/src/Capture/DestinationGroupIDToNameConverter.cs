/*
 * Maps a destination-group Guid and a group list to that group's name for a WPF multi-binding,
 * showing a localized selection prompt when no group matches.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using Pro.Localization;
using ProPresenter.DO.Resi;

namespace ProPresenter.UI.Capture
{
	public class DestinationGroupIDToNameConverter : IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			// Wrong value count or types give an empty string, not the prompt.
			if (values.Length != 2 || values[0] is not Guid id || values[1] is not IEnumerable<IDestinationGroup> profiles)
				return string.Empty;

			return profiles.FirstOrDefault(g => g.ID == id)?.Name ?? LocalizedStrings.Get("RECORDING_WINDOW_RESI_SELECT_GROUP_label");
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
