/*
 * Unregistered section: the sign-in state and an activate command, without seat changing.
 */
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter
{
	public interface IUnregisteredProPresenterSectionVM : IProPresenterSectionVM
	{
		bool IsSignedIn { get; }
		
		IRelayCommand ActivateCommand { get; }
	}
}
