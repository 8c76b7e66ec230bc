namespace ProPresenter.DO.Registration.State.ProPresenter;

/// <summary>
/// Represents an Unregistered state for ProPresenter
/// </summary>
/// <param name="DeviceName">The device's name</param>
/// <param name="LatestAvailableVersion">A string representation of the latest available ProPresenter version</param>
public record UnregisteredState(string DeviceName, string LatestAvailableVersion) : IRegistrationState
{
	/// <inheritdoc />
	public bool IsRegistered => false;

	/// <inheritdoc />
	public bool Equals(IRegistrationState other) => other is UnregisteredState state && this.Equals(state);
}
