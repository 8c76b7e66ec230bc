/*
 * Subscribed section: an editable device name, available and total counts for presenter and cloud
 * editor seats, activation and visibility flags, and an add-seats command for each seat type.
 */
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter
{
	public interface ISubscribedProPresenterSectionVM : ICanChangeSeatProPresenterVM
	{
		string DeviceName { get; set; }

		int AvailableSeats { get; }

		int TotalSeats { get;}

		int AvailableCloudEditorSeats { get; }

		int TotalCloudEditorSeats { get; }

		
		bool CanActivateSeat { get; }
		
		bool ShowSeatInfo { get; }
		
		bool ShowCloudEditorSeatInfo { get; }
		
		IRelayCommand AddSeatsCommand { get; }
		
		IRelayCommand AddCloudEditorSeatsCommand { get; }
	}
}
