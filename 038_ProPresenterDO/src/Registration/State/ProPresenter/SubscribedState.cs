using System;
using Pro.Common.Utility;

namespace ProPresenter.DO.Registration.State.ProPresenter;

/// <summary>
/// Represents a registered state for ProPresenter
/// </summary>
/// <param name="UserName">The name of the user for whom ProPresenter is registered</param>
/// <param name="DeviceName">The device name for which ProPresenter is registered</param>
/// <param name="ActivationKey">The activation key</param>
/// <param name="LicenseType">The type of license currently active - Used to determine what features are enabled</param>
/// <param name="SeatInfo">Information about the seats in the license</param>
/// <param name="LatestAvailableVersion">A string representation of the latest available ProPresenter version</param>
/// <param name="IsTryoutLicense">Flag indicating if the condition is a trial version.</param>
/// <param name="ExpirationDate">The date when the package contained in the license expires.</param>
public record SubscribedState(
	string UserName,
	string DeviceName,
	string ActivationKey,
	LicenseType LicenseType,
	SeatInformation SeatInfo,
	string LatestAvailableVersion,
	bool IsTryoutLicense,
	DateTime ExpirationDate) : IRegisteredState
{
	/// <inheritdoc />
	public bool IsRegistered => true;

	/// <inheritdoc />
	public bool IsExpired { get; init; }

	/// <inheritdoc />
	public bool Equals(IRegistrationState other) => other is SubscribedState state && this.Equals(state);

	/// <inheritdoc />
	public virtual bool Equals(SubscribedState other) =>
		other is not null &&
		this.UserName == other.UserName &&
		this.DeviceName == other.DeviceName &&
		this.ActivationKey == other.ActivationKey &&
		this.LicenseType == other.LicenseType &&
		this.SeatInfo.Equals(other.SeatInfo) &&
		this.LatestAvailableVersion == other.LatestAvailableVersion &&
		this.IsTryoutLicense == other.IsTryoutLicense &&
		this.ExpirationDate == other.ExpirationDate &&
		this.IsExpired == other.IsExpired;

	/// <inheritdoc />
	public override int GetHashCode() => HashCodeHelper.GenerateHashCode(
		this.UserName,
		this.DeviceName,
		this.ActivationKey,
		this.LicenseType,
		this.SeatInfo,
		this.LatestAvailableVersion,
		this.IsTryoutLicense,
		this.ExpirationDate,
		this.IsExpired);
}
