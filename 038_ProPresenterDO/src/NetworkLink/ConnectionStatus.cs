namespace ProPresenter.DO.NetworkLink;

/// <summary>
/// Describes the connection status of the Network Link connection.
/// </summary>
public enum ConnectionStatus
{
	/// <summary>
	/// The connection is in an unknown state.
	/// </summary>
	Unknown,

	/// <summary>
	/// The Network Link is connected.
	/// </summary>
	Connected,

	/// <summary>
	/// The Network Link is disconnected.
	/// </summary>
	Disconnected
}
