namespace ProPresenter.DO.Registration.State.Subscription;

/// <summary>
/// Represents a lack of a cloud subscription or cloud user account.
/// </summary>
public sealed class UnsubscribedState : ISubscriptionState
{
  /// <inheritdoc />
  public bool Equals(ISubscriptionState? other)
  {
    // No data is held, so any two instances are equal.
    return other is UnsubscribedState;
  }
}
