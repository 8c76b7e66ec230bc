using Pro.Common.Utility;

namespace ProPresenter.DO.Registration.State.ProPresenter;

/// <summary>
/// Represents a successfully registered license state.
/// Contains all licensing information including expiration dates, seat information, and auto-renewal status.
/// The application allows users to proceed in the app if the license is valid.
/// </summary>
/// <param name="UserName">The name of the license owner.</param>
/// <param name="DeviceName">The name of the most recently assigned device.</param>
/// <param name="ActivationKey">The Base64-encoded registration key.</param>
/// <param name="LicenseType">The type of license (such as pro presenter, pro content).</param>
/// <param name="SeatInfo">Information about the license seat allocation.</param>
/// <param name="RegistrationKey">The activation code or independent registration key.</param>
/// <param name="ExpirationDate">The date when the license expires.</param>
/// <param name="MaintenanceExpirationDate">The date when maintenance coverage expires.</param>
/// <param name="IsExpired">Indicates whether the license has already expired.</param>
/// <param name="IsCurrentBuildCoveredByLicense">Indicates whether the license is allowed to update to the latest version or must be on a version that released before the maintenance period ended.</param>
/// <param name="IsAutoRenewalActive">Indicates whether automatic license renewal is enabled.</param>
/// <param name="LatestAvailableVersion">The latest version available for the license.</param>
public record CodeState(
  string UserName,
  string DeviceName,
  string ActivationKey,
  LicenseType LicenseType,
  SeatInformation SeatInfo,
  string RegistrationKey,
  DateTime ExpirationDate,
  DateTime MaintenanceExpirationDate,
  bool IsExpired,
  bool IsCurrentBuildCoveredByLicense,
  bool IsAutoRenewalActive,
  string LatestAvailableVersion) : IRegisteredState
{
  /// <summary>
  /// Always true, because a CodeState exists only for a completed registration.
  /// </summary>
  public bool IsRegistered => true;

  /// <inheritdoc />
  public bool Equals(IRegistrationState? other)
  {
    // Only another CodeState can match; any other IRegistrationState compares unequal.
    return other is CodeState codeState && Equals(codeState);
  }

  /// <inheritdoc />
  public virtual bool Equals(CodeState? other)
  {
    // DateTime == compares ticks and ignores Kind, so a UTC and a local date with the same ticks
    // match. SeatInfo on this instance must be non-null. IsAutoRenewalActive is compared here even
    // though it is not hashed.
    return other is not null
      && UserName == other.UserName
      && DeviceName == other.DeviceName
      && ActivationKey == other.ActivationKey
      && LicenseType == other.LicenseType
      && SeatInfo.Equals(other.SeatInfo)
      && RegistrationKey == other.RegistrationKey
      && ExpirationDate == other.ExpirationDate
      && MaintenanceExpirationDate == other.MaintenanceExpirationDate
      && IsExpired == other.IsExpired
      && IsCurrentBuildCoveredByLicense == other.IsCurrentBuildCoveredByLicense
      && IsAutoRenewalActive == other.IsAutoRenewalActive
      && LatestAvailableVersion == other.LatestAvailableVersion;
  }

  /// <inheritdoc />
  public override int GetHashCode()
  {
    // IsAutoRenewalActive is left out of the hash. Equal states still hash alike; states differing
    // only in renewal simply share a hash.
    return HashCodeHelper.GenerateHashCode(UserName, DeviceName, ActivationKey, LicenseType, SeatInfo, RegistrationKey, ExpirationDate, MaintenanceExpirationDate, IsExpired, IsCurrentBuildCoveredByLicense, LatestAvailableVersion);
  }
}
