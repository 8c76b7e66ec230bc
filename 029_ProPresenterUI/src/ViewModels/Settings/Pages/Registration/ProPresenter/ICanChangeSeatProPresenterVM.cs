/*
 * Defines the seat tiers, each with a localization key, and the contract for sections whose seat
 * can be changed. That contract shows the current seat and the selectable seats, and has an async
 * change command.
 */
using System.Collections.Generic;
using CommunityToolkit.Mvvm.Input;
using Pro.Localization;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter
{
	/// <summary>
	/// Declaration order numbers the tiers from 0 to 4, with Presenter first and Tryout last.
	/// </summary>
	public enum SeatState
	{
		[LocalizedString("SETTINGS_ACCOUNT_SEAT_TIER_PRESENTER_title")]
		Presenter,

		[LocalizedString("SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_title")]
		CloudEditor,

		[LocalizedString("SETTINGS_ACCOUNT_SEAT_TIER_LOCAL_EDITOR_title")]
		LocalEditor,

		[LocalizedString("SETTINGS_ACCOUNT_SEAT_TIER_NOT_IN_SEAT_title")]
		NotInSeat,

		[LocalizedString("SETTINGS_ACCOUNT_SEAT_TIER_TRYOUT_title")]
		Tryout
	}
	
	public interface ICanChangeSeatProPresenterVM : IProPresenterSectionVM
	{
		SeatState SeatState { get; }

		IReadOnlyCollection<SeatState> SelectableSeatStates { get; }

		IAsyncRelayCommand<SeatState> ChangeSeatStateCommand { get; }
	}
}
