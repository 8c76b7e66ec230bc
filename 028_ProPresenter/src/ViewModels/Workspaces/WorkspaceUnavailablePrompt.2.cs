/*
 * Shows a dialog explaining why a workspace can't be opened and turns the chosen button into an
 * action or a choice for the caller. The reason selects the message and two buttons, and a Cancel
 * button is always appended. Button callbacks only record which button was picked. After the
 * dialog returns, this method opens account settings, opens sign-in, or signs out itself. It hands
 * OpenAsLocalCopy or RemoveFromDevice back to the caller, and every other outcome yields Nothing.
 */
using Pro.Common.Components;
using Pro.Common.HTTP;
using Pro.Localization.Services;
using Pro.UI.DialogService;
using Pro.Web.Services;
using ProPresenter.DO.Registration.Operations;

namespace ProPresenter.ViewModels.Workspaces;

public class WorkspaceUnavailablePrompt : IWorkspaceUnavailablePrompt
{
    private readonly IMessageDialogService _messageDialogService;
    private readonly ILocalization _localization;
    private readonly Action _showAccountSettings;
    /// <summary>
    /// Resolved only when the user picks sign-out, not at construction.
    /// </summary>
    private readonly Func<IRegistrationOperationFactory> _getRegistrationOperationFactory;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IRegistrationWebResourceService _registrationWebResourceService;

    public WorkspaceUnavailablePrompt(
        IMessageDialogService messageDialogService,
        ILocalization localization,
        Action showAccountSettings,
        Func<IRegistrationOperationFactory> getRegistrationOperationFactory,
        IHyperlinkService hyperlinkService,
        IRegistrationWebResourceService registrationWebResourceService)
    {
        _messageDialogService = messageDialogService;
        _localization = localization;
        _showAccountSettings = showAccountSettings;
        _getRegistrationOperationFactory = getRegistrationOperationFactory;
        _hyperlinkService = hyperlinkService;
        _registrationWebResourceService = registrationWebResourceService;
    }

    public async Task<WorkspaceUnavailableChoice> ShowAsync(WorkspaceUnavailableReason reason)
    {
        // Set by the button callbacks below. The navigation/sign-out side effects run only
        // after the dialog has closed.
        var picked = Button.Cancel;

        // Each callback writes the captured local picked, which the switch below reads after the
        // dialog closes.
        ButtonDescriptor CreateButton(string key, Button button, bool isDefault = false) => new(
            content: _localization.Get(key),
            isDefault: isDefault,
            action: () => picked = button);

        // Any reason other than NoCloudSeat or OtherOrganization uses the signed-out message with
        // Sign in and Remove from device buttons. In each case the first button is the default.
        var (messageKey, buttons) = reason switch
        {
            WorkspaceUnavailableReason.NoCloudSeat => (
                "CLOUDWORKSPACE_UNAVAILABLE_NO_CLOUD_SEAT_message",
                (ButtonDescriptor[])[CreateButton("CLOUDWORKSPACE_UNAVAILABLE_OPEN_ACCOUNT_SETTINGS_button", Button.OpenAccountSettings, isDefault: true), CreateButton("CLOUDWORKSPACE_UNAVAILABLE_OPEN_AS_LOCAL_COPY_button", Button.OpenAsLocalCopy)]),
            WorkspaceUnavailableReason.OtherOrganization => (
                "CLOUDWORKSPACE_UNAVAILABLE_OTHER_ORGANIZATION_message",
                (ButtonDescriptor[])[CreateButton("CLOUDWORKSPACE_UNAVAILABLE_SIGN_OUT_button", Button.SignOut, isDefault: true), CreateButton("CLOUDWORKSPACE_UNAVAILABLE_REMOVE_FROM_DEVICE_button", Button.RemoveFromDevice)]),
            _ => (
                "CLOUDWORKSPACE_UNAVAILABLE_SIGNED_OUT_message",
                (ButtonDescriptor[])[CreateButton("CLOUDWORKSPACE_UNAVAILABLE_SIGN_IN_button", Button.SignIn, isDefault: true), CreateButton("CLOUDWORKSPACE_UNAVAILABLE_REMOVE_FROM_DEVICE_button", Button.RemoveFromDevice)]),
        };

        // The Cancel button has no action, so picking it leaves picked at Cancel.
        _messageDialogService.ShowDialog(
            header: string.Empty,
            heading: _localization.Get("CLOUDWORKSPACE_UNAVAILABLE_title"),
            message: _localization.Get(messageKey),
            buttons: buttons.Append(new ButtonDescriptor(
                content: _localization.Get("GLOBAL_CANCEL_BUTTON_title"),
                isCancel: true)));

        // Cancel has no case here, so it ends in Nothing.
        switch (picked)
        {
            case Button.OpenAccountSettings:
                _showAccountSettings();
                break;
            case Button.SignIn:
                // The sign-in address is wrapped in a Uri; an address that is not a valid absolute
                // URI makes the Uri constructor throw.
                _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetSignIn()));
                break;
            case Button.SignOut:
                // Sign-out is awaited before the method reports Nothing.
                await _getRegistrationOperationFactory().Signout();
                break;
            case Button.OpenAsLocalCopy:
                // These two choices are left to the caller to carry out.
                return WorkspaceUnavailableChoice.OpenAsLocalCopy;
            case Button.RemoveFromDevice:
                return WorkspaceUnavailableChoice.RemoveFromDevice;
        }

        return WorkspaceUnavailableChoice.Nothing;
    }

    /// <summary>
    /// Cancel comes first, so it is also the enum's default value.
    /// </summary>
    private enum Button
    {
        Cancel,
        OpenAccountSettings,
        OpenAsLocalCopy,
        SignIn,
        SignOut,
        RemoveFromDevice
    }
}
