using System;
using System.Globalization;
using System.Windows.Media;
using ProPresenter.DO.Settings.GeneralSettings;
using Pro.UI.Converters;
using Pro.UI.Themes;
using Colors = Pro.UI.Themes.Colors;

namespace ProPresenter.UI.Settings.PageTemplates.Integrations.RALVAVIA
{
	/// <summary>
	/// Converts a ReportState value and a boolean to a color
	/// </summary>
	public class RALVAVIAReportStateColorConverter : MultiValueConverterBase<SolidColorBrush>
	{
		protected override SolidColorBrush ConvertValues(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			// Fewer than two values or unexpected types, such as unresolved bindings, fall through
			// to a transparent brush.
			if (values.Length >= 2 && values[0] is ReportState reportState && values[1] is bool isValid)
			{
                var color = reportState switch
                {
                    ReportState.Caution => Colors.GetColor(Colors.StateCaution),
                    ReportState.Success => Colors.GetColor(Colors.StateActive),
                    _ => Colors.GetColor(Colors.LightContent),
                };
				
				// An invalid entry turns caution into the error colour; success keeps the active
				// colour even when invalid.
				if(reportState == ReportState.Caution && !isValid)
					color = Colors.GetColor(Colors.StateError);

				// If no colour is found, default yields a fully transparent black brush.
				return new SolidColorBrush(color ?? default);
			}

			return Brushes.Transparent;
		}
	}
}
