/*
 * Shows error dialogs for invalid single or multiple NDI IP entries.
 */
namespace ProPresenter.ViewModels.Settings.Pages.Inputs;

public interface INdiInputsSettingsDialogService
{
    void ShowInvalidIpError(string messageContent);
    void ShowInvalidMultiIpError(string messageContent);
}
