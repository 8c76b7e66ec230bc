using System;
using System.Globalization;
using System.Windows.Media;
using Pro.UI.Converters;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs
{
	/// <summary>
	/// Converts Audio Levels from decibel values to "Low" (Green), "Medium" (Yellow) and "High" (Red)
	/// </summary>
	public class DecibelToBrushConverter : ValueConverterBase<double, Brush>
	{
		protected override Brush ConvertValue(double value, Type targetType, object parameter, CultureInfo culture)
		{
			//Alert level
			if (value >= AlertThreshold)
				return AlertBrush;

			//Warning level
			if (value >= WarningThreshold)
				return WarningBrush;

			//Normal level
			return NormalBrush;
		}
		
		#region Constants

		/// <summary>
		/// Checks run highest first, so alert must stay above warning. Both are inclusive: -8 is
		/// red, -20 yellow, -20.1 green.
		/// </summary>
		private const double AlertThreshold = -8;
		private const double WarningThreshold = -20;

		private static readonly Brush NormalBrush = Brushes.Green;
		private static readonly Brush WarningBrush = Brushes.Yellow;
		private static readonly Brush AlertBrush = Brushes.Red;

		#endregion
	}
}
