/*
 * Banner view-model contract: text, a style that converters map to a brush, and a click command.
 */
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.Registration.Banners
{
	public enum BannerStyle
	{
		LegacyRegistration,
		LegacyAppUpdates,
		LegacyInactiveSeat,
		LegacyRenewRegistration,

		Activate,
		UpdateAvailable,
	}

	public interface IBannerVM
	{
		string TextContent { get; }
		BannerStyle BannerStyle { get; }
		ICommand ClickCommand { get; }
	}
}
