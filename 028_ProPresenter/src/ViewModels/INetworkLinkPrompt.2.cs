/*
 * Declares network link dialogs: adding connections, showing and hiding pending state, group
 * create, join, leave and removal confirmations, and error messages. Confirmations return bool;
 * AddConnection returns a success flag, message and port.
 */
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels
{
	public interface INetworkLinkPrompt
	{
		(bool success, string message, int port) AddConnection();
		(bool success, string message, int port) AddConnection(string ipAddress, int port);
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
		/// Unlike every other error method here, this one returns a bool.
		/// </summary>
		bool ShowCouldNotJoinGroupError(string groupName);
	}


}
