/*
 * Legacy section: adds device, unlock code and expiry text, visible seat states, expiry and
 * activation flags, and an async unregister command on top of seat changing.
 */
using System.Collections.Generic;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter
{
	public interface ILegacyProPresenterSectionVM : ICanChangeSeatProPresenterVM
	{
		string DeviceName { get; }

		string UnlockCode { get; }

		string LicenseExpiration { get; }

		IReadOnlyCollection<SeatState> VisibleSeatStates { get; }

		bool IsExpired { get; }

		bool CanActivateSeat { get; }

		IAsyncRelayCommand UnregisterCommand { get; }
	}
}
