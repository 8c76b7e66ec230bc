/*
 * Accepts IAsyncDisposable subscriptions; CoreAutomationService registers itself here when
 * constructed.
 */
namespace Pro.CoreApplication.CoreInteraction;

public interface ISubscriptionDisposer
{
    void RegisterSubscription(IAsyncDisposable subscription);
}
