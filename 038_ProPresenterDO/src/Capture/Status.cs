namespace ProPresenter.DO.Capture
{
	#region Enumerations

	/// <summary>describes the connection status of this output</summary>
	public enum Status
	{
		/// <summary>interface is disconnected</summary>
		Inactive,
		/// <summary>interface is connecting...</summary>
		Connecting,
		/// <summary>interface is connected</summary>
		Connected,
		/// <summary>interface initiated a connection, but could not connect</summary>
		ConnectionFailed,
		/// <summary>The interface is reconnecting a dropped connection</summary>
		Reconnecting,
		/// <summary>The interface was connected, but the connection was dropped</summary>
		ConnectionDropped
	}

	#endregion
}
