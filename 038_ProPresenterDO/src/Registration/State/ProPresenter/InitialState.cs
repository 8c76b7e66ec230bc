namespace ProPresenter.DO.Registration.State.ProPresenter;

/// <summary>
/// Represents the initial state before any license validation has been attempted.
/// This is the state the application starts in when no license validation has been performed yet.
/// </summary>
public record InitialState(string DeviceName) : IRegistrationState
{
  public bool IsRegistered => false;
  /// <summary>
  /// Empty because no license check has yet supplied a version.
  /// </summary>
  public string LatestAvailableVersion => string.Empty;

  /// <inheritdoc />
  public bool Equals(IRegistrationState? other)
  {
    // Record equality compares DeviceName, so initial states for different devices differ.
    return other is InitialState initialState && Equals(initialState);
  }
}
