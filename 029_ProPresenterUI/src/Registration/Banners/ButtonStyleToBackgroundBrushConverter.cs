/*
 * Maps a banner style to the active theme's pill-button brush for use as a background, in one
 * direction only.
 */
using ProPresenter.UI.ViewModels.Registration.Banners;
using System;
using System.Globalization;
using System.Windows.Data;
using ProPresenter.UI.Theming;

namespace ProPresenter.UI.Registration.Banners
{
	class ButtonStyleToBackgroundBrushConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The theme is read on each conversion, so the brush comes from whichever theme is
			// active at that moment.
			var theme = AppTheme.Active;

			// The nullable cast turns null or a non-BannerStyle value into null, which falls to
			// the default arm; for example, null yields the open-registration brush.
			return (value as BannerStyle?) switch
			{
				BannerStyle.LegacyRegistration => theme.PILLBUTTON_OPENREGISTRATION,
				BannerStyle.LegacyAppUpdates => theme.PILLBUTTON_UPDATESAVAILABLE_LEGACY,
				BannerStyle.LegacyInactiveSeat => theme.PILLBUTTON_INACTIVESEAT,
				BannerStyle.LegacyRenewRegistration => theme.PILLBUTTON_RENEWREGISTRATION,

				BannerStyle.Activate => theme.PILLBUTTON_ACTIVATE,
				BannerStyle.UpdateAvailable => theme.PILLBUTTON_UPDATESAVAILABLE,
				_ => theme.PILLBUTTON_OPENREGISTRATION,
			};
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
