/*
 * Rental variant of the legacy section, adding a purchase license command.
 */
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter
{
	public interface ILegacyRentalProPresenterSectionVM : ILegacyProPresenterSectionVM
	{
		IRelayCommand PurchaseLicenseCommand { get; }
	}
}
