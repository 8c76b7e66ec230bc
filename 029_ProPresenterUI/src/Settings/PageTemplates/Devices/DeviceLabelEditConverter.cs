/*
 * Passes device labels to the view unchanged and filters what an edit writes back to the source.
 */
using System;
using System.Windows.Data;
using PCoMIDIDevice = ProPresenter.DO.Communication.Devices.MIDIDevice;

namespace ProPresenter.UI.Settings.PageTemplates.Devices { public class DeviceLabelEditConverter : IValueConverter { public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => value;

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Binding.DoNothing leaves the source untouched, so a null, non-string or blank entry
			// keeps the stored label.
			if (value is not string sValue || PCoMIDIDevice.IsBlankLabel(sValue))
				return Binding.DoNothing;

			return sValue;
		}
	}
}
