/*
 * Shows a dialog explaining why a workspace cannot be used and turns the user's button choice into
 * a result. Each reason maps to a title key, a message key and its own option buttons, and a
 * Cancel button is always added after them. Each option button's action records its Button value
 * in a local variable captured by the lambdas, and that value decides the outcome once the dialog
 * returns. Only OpenAsLocalCopy and RemoveFromDevice are returned to the caller; the other choices
 * are handled here and yield Nothing.
 */
using Pro.Common.HTTP;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.UI.ViewModels.Workspaces;
using Pro.Localization.Services;
using Pro.UI.DialogService;
using Pro.Web;
using Pro.Web.Services;

namespace ProPresenter.ViewModels.Workspaces;

public class WorkspaceUnavailablePrompt(
    IMessageDialogService messageDialogService,
    ILocalization localization,
    Action showAccountSettings,
    Func<IRegistrationOperationFactory> getRegistrationOperationFactory,
    IHyperlinkService hyperlinkService,
    IRegistrationWebResourceService registrationWebResourceService
) : IWorkspaceUnavailablePrompt
{
    public async Task<WorkspaceUnavailableChoice> ShowAsync(
        WorkspaceUnavailableReason reason, string? ownerOrganizationName = default)
    {
        // Captured by the lambdas below; persists after ShowDialog returns.
        // std:cs:ignore-field-inspection(REGISTRATION_WORKSPACE_LOSS_UX) — local variable in a method, not a field on this prompt class; the rule's `this.X` pattern doesn't match.
        var picked = Button.Cancel;

        // Builds a localized button whose click action only writes its Button value to picked. For
        // each reason, the first option is the one marked as default.
        ButtonDescriptor Option(string key, Button button, bool isDefault = false) => new(
            content: localization.Get(key),
            isDefault: isDefault,
            action: () => picked = button);

        // An unlisted reason throws here, before any dialog is shown.
        var (titleKey, messageKey, optionButtons) = reason switch
        {
            WorkspaceUnavailableReason.NoCloudSeat => (
                titleKey: "CLOUDWORKSPACE_UNAVAILABLE_title",
                messageKey: "CLOUDWORKSPACE_UNAVAILABLE_NO_CLOUD_SEAT_message",
                buttons: new[]
                {
                    Option("CLOUDWORKSPACE_UNAVAILABLE_OPEN_ACCOUNT_SETTINGS_button", Button.OpenAccountSettings, isDefault: true),
                    Option("CLOUDWORKSPACE_UNAVAILABLE_OPEN_AS_LOCAL_COPY_button", Button.OpenAsLocalCopy),
                }),

            WorkspaceUnavailableReason.OtherOrganization => (
                titleKey: "CLOUDWORKSPACE_UNAVAILABLE_title",
                messageKey: ownerOrganizationName is null
                    ? "CLOUDWORKSPACE_UNAVAILABLE_OTHER_ORGANIZATION_message"
                    : "CLOUDWORKSPACE_UNAVAILABLE_OTHER_ORGANIZATION_NAMED_message",
                buttons: new[]
                {
                    Option("CLOUDWORKSPACE_UNAVAILABLE_SIGN_OUT_button", Button.SignOut, isDefault: true),
                    Option("CLOUDWORKSPACE_UNAVAILABLE_REMOVE_FROM_DEVICE_button", Button.RemoveFromDevice),
                }),

            WorkspaceUnavailableReason.SignedOut => (
                titleKey: "CLOUDWORKSPACE_UNAVAILABLE_title",
                messageKey: "CLOUDWORKSPACE_UNAVAILABLE_SIGNED_OUT_message",
                buttons: new[]
                {
                    Option("CLOUDWORKSPACE_UNAVAILABLE_SIGN_IN_button", Button.SignIn, isDefault: true),
                    Option("CLOUDWORKSPACE_UNAVAILABLE_REMOVE_FROM_DEVICE_button", Button.RemoveFromDevice),
                }),

            // No action buttons: the user has no cloud action to take.
            WorkspaceUnavailableReason.CloudTerminated => (
                titleKey: "CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_message",
                messageKey: "CLOUDWORKSPACE_CLOUD_TERMINATED_REFUSED_message",
                buttons: Array.Empty<ButtonDescriptor>()),

            _ => throw new ArgumentOutOfRangeException(nameof(reason), reason, null),
        };

        var title = localization.Get(titleKey);
        // For the named variant, the organization name is passed as both format arguments. Every
        // other case gets the unformatted message.
        var message = reason == WorkspaceUnavailableReason.OtherOrganization && ownerOrganizationName is not null
            ? localization.Get(messageKey, ownerOrganizationName, ownerOrganizationName)
            : localization.Get(messageKey);

        // The Cancel button has no action, so choosing it leaves picked at Cancel. For
        // CloudTerminated it is the only button.
        ButtonDescriptor[] buttons = [
            .. optionButtons,
            new(
                content: localization.Get("GLOBAL_CANCEL_BUTTON_title"),
                isCancel: true),
        ];

        // The localized title is passed as heading and the reason text as message, with the header
        // left null.
        messageDialogService.ShowDialog(
            header: null,
            heading: title,
            message: message,
            buttons: buttons);

        // Choosing Cancel, or closing the dialog without running any option action, falls through
        // to Nothing.
        switch (picked)
        {
            case Button.OpenAsLocalCopy:
                return WorkspaceUnavailableChoice.OpenAsLocalCopy;

            case Button.RemoveFromDevice:
                return WorkspaceUnavailableChoice.RemoveFromDevice;

            case Button.OpenAccountSettings:
                showAccountSettings();
                break;

            case Button.SignIn:
                // Opens the sign-in address from the registration web resource service. The string
                // must form an absolute URI, or the Uri constructor throws.
                hyperlinkService.Open(new Uri(registrationWebResourceService.GetSignIn()));
                break;

            case Button.SignOut:
                // The factory is fetched only here, so it is created only when the user signs out.
                // The prompt waits for sign-out to finish before returning.
                await getRegistrationOperationFactory().Signout();
                break;
        }

        return WorkspaceUnavailableChoice.Nothing;
    }

    private enum Button
    {
        Cancel,
        OpenAccountSettings,
        OpenAsLocalCopy,
        SignIn,
        SignOut,
        RemoveFromDevice,
    }
}
