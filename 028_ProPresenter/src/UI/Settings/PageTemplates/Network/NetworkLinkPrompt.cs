/*
 * Implements the network-link user prompts as modal dialogs and message boxes. The add-connection,
 * create-group and join-confirmation flows each build a fresh view model, whose ShowDialog blocks
 * until the user answers and then returns the choice. The error methods show OK-only message boxes
 * from localized strings filled with the given names, IP or port. A single pending-connection
 * window is created lazily and reused across ShowPending and HidePending. The confirmation methods
 * return true only when the user picks the affirmative button.
 */
using Pro.Localization;
using Pro.Localization.Services;
using Pro.UI.DialogService;
using ProPresenter.UI.ViewModels;
using ProPresenter.ViewModels;
using INetworkLinkVM = ProPresenter.UI.ViewModels.Settings.Pages.INetworkLinkVM;

namespace ProPresenter.UI.Settings.PageTemplates.Network;

internal class NetworkLinkPrompt : INetworkLinkPrompt
{
    /// <summary>
    /// Lazy creation means no window is built until the first ShowPending or HidePending call.
    /// </summary>
    private readonly Lazy<PendingConnectionView> _pendingConnectionView;
    private readonly ILocalization _localization;

    public NetworkLinkPrompt(ILocalization localization)
    {
        _localization = localization;
        _pendingConnectionView = new Lazy<PendingConnectionView>(() => new());
    }

    /// <summary>
    /// Each call starts with empty fields; the overload below pre-fills them with an earlier
    /// address and port.
    /// </summary>
    public (bool Success, string Ip, int Port) AddConnection()
    {
        // The injected localization is used here, while the message methods below use the static
        // LocalizedStrings.
        return new AddConnectionVM(_localization).ShowDialog();
    }

    public (bool Success, string Ip, int Port) AddConnection(string ipAddress, int port)
    {
        return new AddConnectionVM(_localization, ipAddress, port).ShowDialog();
    }

    /// <summary>
    /// Data context and message are set before Show, so repeated calls update the same window
    /// rather than opening another one.
    /// </summary>
    public void ShowPending(string message, INetworkLinkVM vm)
    {
        _pendingConnectionView.Value.DataContext = vm;
        _pendingConnectionView.Value.Message = message;
        _pendingConnectionView.Value.Show();
    }

    /// <summary>
    /// Creates the window if it was never shown, and only hides it when visible.
    /// </summary>
    public void HidePending()
    {
        if (_pendingConnectionView.Value.IsVisible)
        {
            _pendingConnectionView.Value.Hide();
        }
    }

    /// <summary>
    /// The out name is meaningful only when the method returns true.
    /// </summary>
    public bool CreateGroup(out string name) => new CreateGroupVM().ShowDialog(out name);

    public bool GroupJoinConfirm(string name) => new GroupJoinCofirmationVM(name).ShowDialog();

    /// <summary>
    /// A null ip is replaced with an empty string before formatting; the port is passed as is.
    /// </summary>
    public void ShowUnexpectedError(string ip, int port) => MessageDialogService.ShowDialog<DefaultButtons>(
        LocalizedStrings.Get("SETTINGS_PAGE_NETWORK_LINK_UNEXPECTED_ERROR_message"),
        LocalizedStrings.Get("SETTINGS_PAGE_NETWORK_LINK_UNEXPECTED_ERROR_info", ip ?? string.Empty, port), DefaultButtons.OK, DefaultButtons.OK);

    public void ShowTimeoutError(string ip, int port) => MessageDialogService.ShowDialog<DefaultButtons>(
        LocalizedStrings.Get("SETTINGS_PAGE_NETWORK_LINK_INVALID_IP_ERROR_message"),
        LocalizedStrings.Get("SETTINGS_PAGE_NETWORK_LINK_TIMEOUT_ERROR_info", ip ?? string.Empty, port), DefaultButtons.OK, DefaultButtons.OK);

    public void ShowLinkDisabledError(string memberName) => MessageDialogService.ShowDialog<DefaultButtons>(
        LocalizedStrings.Get("SETTINGS_PAGE_NETWORK_LINK_COULD_NOT_ADD_ERROR_message"),
        LocalizedStrings.Get("SETTINGS_PAGE_NETWORK_LINK_COULD_NOT_ADD_ERROR_info", memberName ?? string.Empty), DefaultButtons.OK, DefaultButtons.OK);

    public void ShowInOtherGroupError(string memberName, string groupName) => MessageDialogService.ShowDialog<DefaultButtons>(
        LocalizedStrings.Get("SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_message"),
        LocalizedStrings.Get("SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_info", memberName, groupName), DefaultButtons.OK, DefaultButtons.OK);

    public void ShowInvalidIpError() => MessageDialogService.ShowDialog<DefaultButtons>(
        LocalizedStrings.Get("SETTINGS_PAGE_NETWORK_LINK_INVALID_IP_ERROR_message"),
        LocalizedStrings.Get("SETTINGS_PAGE_NETWORK_LINK_INVALID_IP_ERROR_info"), DefaultButtons.OK, DefaultButtons.OK);

    public void ShowAlreadyInGroupError(string memberName, string groupName) => MessageDialogService.ShowDialog<DefaultButtons>(
        LocalizedStrings.Get("SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_message"),
        LocalizedStrings.Get("SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_info", memberName, groupName), DefaultButtons.OK, DefaultButtons.OK);

    public void ShowCouldNotAddMemberError(string memberName) => MessageDialogService.ShowDialog<DefaultButtons>(
        LocalizedStrings.Get("SETTINGS_PAGE_NETWORK_LINK_COULD_NOT_ADD_ERROR_message"),
        LocalizedStrings.Get("SETTINGS_PAGE_NETWORK_LINK_COULD_NOT_ADD_ERROR_info", memberName), DefaultButtons.OK, DefaultButtons.OK);

    /// <summary>
    /// The Other1 button is the default and the only answer that returns true; Cancel or any other
    /// result gives false.
    /// </summary>
    public bool ShowCouldNotJoinGroupError(string groupName) => MessageDialogService.ShowDialog(
        LocalizedStrings.Get("SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_ERROR_message"),
        LocalizedStrings.Get("SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_ERROR_info", groupName),
        DefaultButtons.Cancel | DefaultButtons.Other1,
        DefaultButtons.Other1,
        [DefaultButtons.Cancel, DefaultButtons.Other1]) == DefaultButtons.Other1;

    /// <summary>
    /// True only when the user confirms with OK, which is also the default button.
    /// </summary>
    public bool RemoveConnection(string memberName, string groupName) => MessageDialogService.ShowDialog(
        LocalizedStrings.Get("SETTINGS_PAGE_NETWORK_LINK_REMOVE_MEMBER_ALERT_title"),
        LocalizedStrings.Get("SETTINGS_PAGE_NETWORK_LINK_REMOVE_MEMBER_ALERT_info", memberName, groupName),
        DefaultButtons.OK | DefaultButtons.Cancel,
        DefaultButtons.OK,
        [DefaultButtons.Cancel, DefaultButtons.OK]) == DefaultButtons.OK;

    /// <summary>
    /// Follows the same OK-or-Cancel pattern as RemoveConnection for leaving a named group.
    /// </summary>
    public bool LeaveGroup(string name) => MessageDialogService.ShowDialog(
        LocalizedStrings.Get("SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_title"),
        LocalizedStrings.Get("SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_info", name),
        DefaultButtons.OK | DefaultButtons.Cancel,
        DefaultButtons.OK,
        [DefaultButtons.Cancel, DefaultButtons.OK]) == DefaultButtons.OK;
}
