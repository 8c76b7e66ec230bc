/*
 * Describes an APlay connection: sign-in and account state are read through properties that raise
 * change notifications, connecting and disconnecting are asynchronous, a pending connect can be
 * cancelled, sign-in is completed with an authorization callback, and events announce updated
 * service versions and a finished sign-in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

namespace ProPresenter.DO.APlay
{
	public interface IAPlayConnection : INotifyPropertyChanged
	{
		bool IsConnected { get; }

		bool IsSignedOut { get; }

		string Username { get; }

		string OrganizationName { get; }

		bool IsConnecting { get; }

		Task ConnectAsync();

		void CancelConnect();

		void CompleteSignIn(APlayAuthorizationCallback callback);

		Task DisconnectAsync();

		Task<bool> IsSignedInAsync();

		event Action<IReadOnlyList<APlayServiceVersion>> ServicesUpdated;

		event Action SignedIn;
	}
}
