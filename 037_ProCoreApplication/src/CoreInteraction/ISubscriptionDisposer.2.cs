/*
 * Accepts async-disposable subscriptions through RegisterSubscription, one at a time.
 */
namespace Pro.CoreApplication.CoreInteraction;

public interface ISubscriptionDisposer
{
    void RegisterSubscription(IAsyncDisposable subscription);
}
