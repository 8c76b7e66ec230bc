/*
 * Shows invalid IP address messages for the NDI settings, invoking through the UI dispatcher so
 * callers need not be on the UI thread. Both messages share one localized title and differ only in
 * the body key. The body embeds the passed text, which is a single address or a joined list of
 * addresses.
 */
using Pro.Common.Dispatcher;
using Pro.Localization.Services;
using Pro.UI.DialogService;

namespace ProPresenter.ViewModels.Settings.Pages.Inputs;
public class NdiInputsSettingsDialogService : INdiInputsSettingsDialogService
{
    private readonly IUiDispatcher _dispatcher;
    private readonly ILocalization _localization;

    public NdiInputsSettingsDialogService(
    IUiDispatcher uiDispatcher,
        ILocalization localization)
    {
        _dispatcher = uiDispatcher;
        _localization = localization;
    }

    public void ShowInvalidIpError(string messageContent)
    {
        _dispatcher.Invoke(() => MessageDialogService.ShowSimpleContent(_localization.Get("GLOBAL_INVALID_IP_ADDRESS_ERROR_message"), _localization.Get("GLOBAL_INVALID_IP_ADDRESS_ERROR_info", messageContent)));
    }

    public void ShowInvalidMultiIpError(string messageContent)
    {
        _dispatcher.Invoke(() => MessageDialogService.ShowSimpleContent(_localization.Get("GLOBAL_INVALID_IP_ADDRESS_ERROR_message"), _localization.Get("GLOBAL_INVALID_IP_ADDRESS_MULTIPLE_ERROR_info", messageContent)));
    }
}
