/*
 * Pop-up contract exposing three relay commands: help, sign in and sign up.
 */
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Registration.PopUpAlerts
{
    public interface ISignedOutPopUpVM
    {
        public IRelayCommand HelpCommand { get; }
        public IRelayCommand SignInCommand { get; }
        public IRelayCommand SignUpCommand { get; }
    }
}
