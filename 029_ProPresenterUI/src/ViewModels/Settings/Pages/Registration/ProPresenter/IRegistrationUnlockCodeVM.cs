using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter
{
	/// <summary>
	/// A Viewmodel that offers editing versions of the information suggested by a user's license name,
	/// unlock code, and device name.
	/// </summary>
	public interface IRegistrationUnlockCodeVM : INotifyPropertyChanged
	{
		string RegistrationName { get; set; }
		string UnlockCode { get; set; }
		string DeviceName { get; set; }

		bool IsVisible { get; set; }

		IAsyncRelayCommand RegisterCommand { get; }

		IRelayCommand CancelCommand { get; }
	}
}
