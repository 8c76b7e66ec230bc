/*
 * Signed-out header variant with sign-in and sign-up commands.
 */
using System.Windows;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.Header
{
	public interface ISignedOutHeaderVM : IHeaderVM
	{
		IRelayCommand SignInCommand { get; }
		
		IRelayCommand SignUpCommand { get; }
	}
}
