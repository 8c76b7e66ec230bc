/*
 * Pop-up contract exposing two relay commands, one for help and one for subscribing.
 */
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Registration.PopUpAlerts
{
    public interface ISignedInNotSubscribedPopUpVM
    {
        public IRelayCommand HelpCommand { get; }
        public IRelayCommand SubscribeCommand { get; }
    }
}
