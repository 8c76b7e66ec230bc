/*
 * Abstracts the dialogs that network linking needs: asking for a connection's address and port,
 * confirming group creation, joining, leaving and member removal, showing and hiding a pending
 * message, and errors naming the member, group or endpoint.
 */
using ProPresenter.UI.ViewModels;
using INetworkLinkVM = ProPresenter.UI.ViewModels.Settings.Pages.INetworkLinkVM;

namespace ProPresenter.ViewModels;

public interface INetworkLinkPrompt
{
    (bool Success, string Ip, int Port) AddConnection();
    (bool Success, string Ip, int Port) AddConnection(string ipAddress, int port);
    void ShowPending(string message, INetworkLinkVM vm);
    void HidePending();
    bool CreateGroup(out string name);
    bool GroupJoinConfirm(string name);
    bool RemoveConnection(string memberName, string groupName);
    bool LeaveGroup(string name);
    void ShowUnexpectedError(string ip, int port);
    void ShowTimeoutError(string ip, int port);
    void ShowLinkDisabledError(string memberName);
    void ShowInOtherGroupError(string memberName, string groupName);
    void ShowInvalidIpError();
    void ShowAlreadyInGroupError(string memberName, string groupName);
    void ShowCouldNotAddMemberError(string memberName);
    /// <summary>
    /// Unlike the other error methods, this one returns a boolean answer.
    /// </summary>
    bool ShowCouldNotJoinGroupError(string groupName);
}
