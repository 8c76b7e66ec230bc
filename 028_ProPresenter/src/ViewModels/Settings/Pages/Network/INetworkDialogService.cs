/*
 * Shows the network settings' password-required message.
 */
namespace ProPresenter.ViewModels.Settings.Pages.Network;

public interface INetworkDialogService
{
    void ShowPasswordRequired();
}
