using Pro.Common.Utility;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.DO.Registration.State.Subscription;

namespace ProPresenter.DO.Registration.State;

/// <summary>
/// Represents a point-in-time snapshot of the application registration and subscription state.
/// This state object provides a consistent view of the registration status across all registration strategies, which may retrieve and synchronize state information from different data sources.
/// </summary>
/// <param name="SubscriptionState">Cloud subscription state.</param>
/// <param name="ProPresenter">ProPresenter licensing state.</param>
/// <param name="ProContent">ProContent licensing state.</param>
public record RegistrationState(ISubscriptionState SubscriptionState, IRegistrationState ProPresenter, ProContentRegistrationState ProContent)
{
  /// <summary>
  /// The global:: path is needed because the ProPresenter property hides the namespace here. It
  /// also picks the licensing SubscribedState, not the cloud one. A registered but expired
  /// licensing subscription never permits creation, whatever the seat type.
  /// </summary>
  public bool SeatAllowsCloudWorkspaceCreation => ProPresenter is IRegisteredState registered and not global::ProPresenter.DO.Registration.State.ProPresenter.SubscribedState { IsExpired: true } && SeatTypeCapabilities.AllowsCloudWorkspaceCreation(registered.SeatInfo.SeatType);

  /// <summary>
  /// Indicates whether the current registration is subscription-based (true) or a standalone license (false).
  /// </summary>
  public bool IsSubscription { get; init; }

  /// <summary>
  /// Indicates whether the user has an active subscription with a valid seat.
  /// </summary>
  public bool HasActiveSubscription => SubscriptionState is Subscription.SubscribedState && IsSubscription;

  /// <summary>
  /// Indicates whether the current registration allows Cloud Workspace creation.
  /// Combines subscription status check with seat type validation.
  /// </summary>
  public bool AllowsCloudWorkspaceCreation => HasActiveSubscription && SeatAllowsCloudWorkspaceCreation;

  /// <summary>
  /// Indicates whether the current subscription has a payment issue to alert the user about.
  /// </summary>
  public bool HasPaymentAlert => SubscriptionState is Subscription.SubscribedState { HasPaymentAlert: true };

  /// <inheritdoc />
  public virtual bool Equals(RegistrationState? other)
  {
    // Derived properties are not compared, since they follow from these four members.
    // SubscriptionState and ProPresenter must be non-null, as their Equals is called directly.
    return other is not null
      && SubscriptionState.Equals(other.SubscriptionState)
      && ProPresenter.Equals(other.ProPresenter)
      && ProContent == other.ProContent
      && IsSubscription == other.IsSubscription;
  }

  /// <inheritdoc />
  public override int GetHashCode()
  {
    // Hashes exactly the members Equals compares; change both together.
    return HashCodeHelper.GenerateHashCode(SubscriptionState, ProPresenter, ProContent, IsSubscription);
  }
}
