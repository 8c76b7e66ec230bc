/*
 * Extends the legacy section with seat counts, the latest version, whether this build is covered
 * by the license, a downgrade command and seat-info visibility.
 */
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter
{
	public interface IProPresenterPlusProPresenterSectionVM : ILegacyProPresenterSectionVM
	{
		int AvailableSeats { get; }

		int TotalSeats { get; }

		string LatestAvailableVersion { get; }

		bool IsCurrentBuildCoveredByLicense { get; }

		IRelayCommand DowngradeCommand { get; }

		bool ShowSeatInfo { get; }
	}
}
