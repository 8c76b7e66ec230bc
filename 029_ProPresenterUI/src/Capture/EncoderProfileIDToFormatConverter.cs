/*
 * Formats the encoder profile whose Guid matches the first multi-binding value against the profile
 * list, or shows a localized no-resolution label when none matches; wrong input count or types
 * give an empty string.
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
	public class EncoderProfileIDToFormatConverter : IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			if (values.Length == 2)
			{
				if (values[0] is Guid id && values[1] is IEnumerable<IEncoderProfile> profiles)
				{
					var p = profiles.FirstOrDefault(g => g.ID == id);

					if (p is null)
						return LocalizedStrings.Get("RECORDING_WINDOW_RESI_NO_RESOLUTION_label");
					else
						return $"{p.Format} ({p.VideoBitRate} Mbps)";
				}
			}

			return string.Empty;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
