/*
 * Collects an IP address and port in a modal dialog and hands them back to the caller. ShowDialog
 * builds the view with this object as its data context and blocks until the view closes. Continue
 * is enabled only while both fields hold values, and it closes the dialog with a true result only
 * after the address passes validation.
 */
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Localization;
using Pro.Localization.Services;
using Pro.UI.Components;
using Pro.UI.DialogService;
using Pro.UI.Utility;
using Pro.Common.Utility;

namespace ProPresenter.UI.Settings.PageTemplates.Network;

internal class AddConnectionVM : NotifyPropertyChangedBase
{
    private string? _ip;
    public string? Ip
    {
        get => _ip;
        // Re-querying CanExecute on each change keeps the Continue button in step with
        // CanContinue.
        set => SetValue(ref _ip, value, () => _continueCommand.NotifyCanExecuteChanged());
    }

    private int? _port;
    public int? Port
    {
        get => _port;
        set => SetValue(ref _port, value, () => _continueCommand.NotifyCanExecuteChanged());
    }

    public ICommand ContinueCommand => _continueCommand;

    private readonly RelayCommand _continueCommand;
    private readonly ILocalization _localization;
    private AddConnectionView? _dialog;

    public AddConnectionVM(ILocalization localization, string? ipAddress = null, int? port = null)
    {
        _localization = localization;
        // The command must exist before Ip and Port are assigned below, because their setters'
        // callbacks use it.
        _continueCommand = new RelayCommand(OnContinueCommand, CanContinue);

        Ip = ipAddress;
        Port = port;
    }

    internal (bool Success, string Ip, int Port) ShowDialog()
    {
        _dialog = new AddConnectionView().WithDataContext(this);
        // A null result, such as closing the window without Continue, counts as failure; a missing
        // Ip becomes "" and a missing Port becomes 0.
        var dialogResult = _dialog.ShowDialog();

        return (
            dialogResult.HasValue && dialogResult.Value,
            Ip ?? string.Empty,
            Port ?? default);
    }

    private void OnContinueCommand()
    {
        if (_dialog != null)
        {
            // On an invalid address the error is shown and the dialog stays open for correction.
            if (!NetworkHelper.ValidateIpAddress(Ip))
            {
                MessageDialogService.ShowSimpleContent(
                    _localization.Get("GLOBAL_INVALID_IP_ADDRESS_ERROR_message"),
                    _localization.Get("GLOBAL_INVALID_IP_ADDRESS_ERROR_info", Ip ?? string.Empty),
                    false
                );

                return;
            }

            _dialog.DialogResult = true;
            _dialog.Close();
        }
    }

    private bool CanContinue() => Port.HasValue && string.IsNullOrEmpty(Ip) is false;
}
