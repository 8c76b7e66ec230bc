using System.ComponentModel;
using ProPresenter.DO.NetworkLink;

namespace ProPresenter.DO.Settings
{
	/// <summary>
	/// Provides access to the network settings data inside ProPresenter's persistent settings file.
	/// </summary>
	// ReSharper disable once InconsistentNaming
	public interface INetwork : INotifyPropertyChanged
	{
#region Network

		/// <summary>
		/// Gets the hardcoded default port.
		/// </summary>
		int DefaultPort { get; }

		/// <summary>
		/// Gets or sets the Enabled state of the EnableNetwork option.
		/// </summary>
		bool EnableNetwork { get; set; }

		/// <summary>
		/// The client will use this to connect.
		/// </summary>
		string? NetworkName { get; set; }

		/// <summary>
		/// Gets or sets the NetworkPort.
		/// </summary>
		int NetworkPort { get; set; }

		/// <summary>
		/// Always automatically find a network port if the one specified was occupied.
		/// </summary>
		bool AutoReselectPort { get; set; }

		/// <summary>
		/// The active local IP Address.
		/// </summary>
		string? LocalIPAddress { get; set; }

		/// <summary>
		/// Determines whether the MIDI network feature is turned on.
		/// </summary>
		bool EnableMasterControl { get; set; }
		
		/// <summary>
		/// Enables the ProRemote 2.0 network service.
		/// </summary>
		bool EnableProRemoteV2 { get; set; }

		/// <summary>
		/// Password used to restrict access to the ProRemote 2.0 network service.
		/// </summary>
		string? ProRemoteV2Password { get; set; }
		
		/// <summary>
		/// Enables the RemoteStageDisplay network service.
		/// </summary>
		bool EnableRemoteStageDisplay { get; set; }

		/// <summary>
		/// Password used to restrict access to the RemoteStageDisplay network service.
		/// </summary>
		string? RemoteStageDisplayPassword { get; set; }
		
		/// <summary>
		/// Indicates if network packets should be sent when a presentation is launched.
		/// </summary>
		bool EnableLink { get; set; }

		/// <summary>
		/// Link group this machine belongs to; read-only from settings.
		/// </summary>
		Group LinkGroup { get; }

		/// <summary>
		/// True only when the machine is in a link group that is enabled.
		/// </summary>
		bool InEnabledLinkGroup { get; }

		/// <summary>
		/// Enables/disables TCP connection of ProPresenter.
		/// </summary>
		bool EnableTcpConnection { get; set; }

		/// <summary>
		/// The Port used for the TCP connection.
		/// </summary>
		int TcpConnectionPort { get; set; }

		/// <summary>
		/// Return the port to use when starting ProPresenter.  If the settings want the
		/// port to automatically be selected, use the argument as the default value.
		/// </summary>
		int GetPort(int autoPort);

#endregion

		/// <summary>
		/// Removes the specified settings value with the specified key.
		/// </summary>
		void RemoveValue(string key);

		/// <summary>
		/// Requests a settings save to disk.
		/// </summary>
		void UpdateSettingsFile();
	}
}
