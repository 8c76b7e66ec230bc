using System;
using System.Globalization;
using System.Windows.Media;
using ProPresenter.DO.Settings.GeneralSettings;
using Pro.UI.Converters;
using Pro.UI.Themes;
using Colors = Pro.UI.Themes.Colors;
using Brushes = System.Windows.Media.Brushes;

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
                    ReportState.Pending => Colors.GetColor(Colors.StateCaution),
                    ReportState.Reported => Colors.GetColor(Colors.StateActive),
                    _ => Colors.GetColor(Colors.LightContent),
                };
				
				// An invalid entry turns pending into the error colour; reported keeps the active
				// colour even when invalid.
				if(reportState == ReportState.Pending && !isValid)
					color = Colors.GetColor(Colors.StateError);

				// If no colour is found, default yields a fully transparent black brush.
				return new SolidColorBrush(color ?? default);
			}

			return Brushes.Transparent;
		}
	}
}
