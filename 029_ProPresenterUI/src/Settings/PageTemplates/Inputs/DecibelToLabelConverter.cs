using System;
using System.Globalization;
using Pro.UI.Converters;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs
{
	/// <summary>
	/// Converts Audio Levels from decibel values to a rounded label, or negative infinity below the lowest level
	/// </summary>
	public class DecibelToLabelConverter : ValueConverterBase<double, string>
	{
		private const double VeryLowAlertThreshold = -60;

		protected override string ConvertValue(double value, Type targetType, object parameter, CultureInfo culture)
		{
			// Below -60 shows the culture's negative-infinity text; -60 itself shows "-60", and
			// -3.6 rounds to "-4".
			if (value < VeryLowAlertThreshold)
				return double.NegativeInfinity.ToString();
			return value.ToString("N0");
		}
	}
}
