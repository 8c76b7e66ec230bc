namespace ProPresenter.DO.Registration.State.Subscription;

/// <summary>
/// Represents an indeterminate subscription state where it is not yet clear whether the user
/// has a subscription.
/// </summary>
public sealed class UndeterminedStateState : ISubscriptionState
{
  /// <inheritdoc />
  public bool Equals(ISubscriptionState? other)
  {
    // The class holds no data, so every instance equals every other.
    return other is UndeterminedStateState;
  }
}
