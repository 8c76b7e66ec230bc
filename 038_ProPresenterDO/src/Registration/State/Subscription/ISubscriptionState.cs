using System;

namespace ProPresenter.DO.Registration.State.Subscription;

/// <summary>
/// The cloud subscription part of the registration state: subscribed, unsubscribed or not yet known.
/// </summary>
public interface ISubscriptionState : IEquatable<ISubscriptionState>
{
}
