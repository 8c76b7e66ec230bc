/*
 * Tryout section: an editable device name, an expiry as a DateTime rather than text, a read-only
 * seat flag and a purchase command.
 */
using System;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter
{
	public interface ITryoutLicenseProPresenterSectionVM : ICanChangeSeatProPresenterVM
	{
		string DeviceName { get; set; }

		DateTime LicenseExpiration { get; }

		bool IsSeatReadOnly { get; }

		IRelayCommand PurchaseLicenseCommand { get; }
	}
}
