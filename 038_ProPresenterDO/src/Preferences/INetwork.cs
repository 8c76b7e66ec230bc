/*
 * Declares network preferences as observable properties: the network name and port, remote-control
 * and stage-display switches with their passwords, link group membership, and a TCP connection
 * port. DefaultPort, LinkGroup and InEnabledLinkGroup are get-only.
 */
using System;
using ProPresenter.DO.NetworkLink;
using System.ComponentModel;

namespace ProPresenter.DO.Preferences;

public interface INetwork : INotifyPropertyChanged
{
	Int32 DefaultPort { get; }

	Boolean EnableNetwork { get; set; }

	String NetworkName { get; set; }

	Int32 NetworkPort { get; set; }

	String LocalIPAddress { get; set; }

	Boolean EnableMasterControl { get; set; }

	Boolean EnableProRemote { get; set; }

	Boolean EnableProRemoteController { get; set; }

	Boolean EnableProRemoteObserver { get; set; }

	String ProRemoteControllerPassword { get; set; }

	String ProRemoteObserverPassword { get; set; }

	Boolean EnableRemoteStageDisplay { get; set; }

	String RemoteStageDisplayPassword { get; set; }

	Boolean EnableLink { get; set; }

	Group LinkGroup { get; }

	Boolean InEnabledLinkGroup { get; }

	Boolean EnableTcpConnection { get; set; }

	Int32 TcpConnectionPort { get; set; }

	Int32 GetPort(Int32 autoPort);

	/// <summary>
	/// Removal is by string key, unlike the typed properties above.
	/// </summary>
	void RemoveValue(String key);

	void Reload();

	void UpdateSettingsFile();
}
