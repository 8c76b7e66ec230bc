using System.Windows;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.Utilities;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.Header
{
	public interface ISignedOutHeaderVM : IHeaderVM
	{
		IRelayCommand SignInCommand { get; }
		
		IRelayCommand SignUpCommand { get; }
	}
}
