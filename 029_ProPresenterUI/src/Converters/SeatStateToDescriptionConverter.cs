/*
 * Turns a seat state into its localized description. It first maps the state to a resource key,
 * then looks that key up through LocalizedStrings.
 */
using System;
using System.Globalization;
using Pro.Localization;
using Pro.UI.Converters;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter;

namespace ProPresenter.UI.Converters
{
	public class SeatStateToDescriptionConverter : ValueConverterBase<SeatState, string>
	{
		public static string GetDescriptionKey(SeatState seatState)
		{
			switch (seatState)
			{
				case SeatState.Presenter:
					return "SETTINGS_ACCOUNT_SEAT_TIER_PRESENTER_description";
				case SeatState.CloudEditor:
					return "SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_description";
				case SeatState.LocalEditor:
					return "SETTINGS_ACCOUNT_SEAT_TIER_LOCAL_EDITOR_description";
				default:
					// Any seat state other than these three throws ArgumentOutOfRangeException, so
					// a new state also needs a key here.
					throw new ArgumentOutOfRangeException(nameof(seatState), seatState, null);
			}
		}

		protected override string ConvertValue(SeatState value, Type targetType, object parameter, CultureInfo culture)
			=> LocalizedStrings.Get(GetDescriptionKey(value));
	}
}
