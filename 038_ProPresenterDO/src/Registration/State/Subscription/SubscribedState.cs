namespace ProPresenter.DO.Registration.State.Subscription;

/// <summary>
/// Represents a validated cloud subscription state indicating the user has an active ProPresenter subscription.
/// A subscription user should not be able to use the application unless they have a valid subscription state.
/// The application directs the user to log in to their subscription account to unlock subscription features.
/// </summary>
/// <param name="OrganizationName">The name of the users cloud account organization.</param>
/// <param name="HasPaymentAlert">Indicates whether there is a payment failure to alert the user about. Default is false.</param>
public record SubscribedState(string OrganizationName, bool HasPaymentAlert = false) : ISubscriptionState
{
  /// <inheritdoc />
  public bool Equals(ISubscriptionState? other)
  {
    // Defers to record equality, so states differing only in HasPaymentAlert are unequal and a new
    // payment alert registers as a change.
    return other is SubscribedState subscribed && Equals(subscribed);
  }
}
