/*
 * Declares the signed-in but unsubscribed pop-up with help and subscribe commands.
 */
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Registration.PopUpAlerts;

public interface ISignedInNotSubscribedPopUpVM
{
    IRelayCommand HelpCommand { get; }
    IRelayCommand SubscribeCommand { get; }
}
