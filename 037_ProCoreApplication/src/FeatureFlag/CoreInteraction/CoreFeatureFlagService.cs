/*
 * Creates feature flag subscriptions against one native core instance pointer and passes each new
 * subscription to the injected disposer before returning it to the caller.
 */
using Pro.Common.Logging;
using Pro.CoreApplication.CoreInteraction;
using System;

namespace Pro.CoreApplication.FeatureFlag.CoreInteraction;

public class CoreFeatureFlagService : ICoreFeatureFlagService
{
    readonly nint _coreInstance;
    readonly ISubscriptionDisposer _disposer;
    
    public CoreFeatureFlagService(nint instancePointer, ISubscriptionDisposer subscriptionDisposer)
    {
        _coreInstance = instancePointer;
        _disposer = subscriptionDisposer;
    }

    public ICoreFeatureFlagSubscription Subscribe(ILogger logger)
    {
        // Each call makes a separate subscription over the same core pointer.
        var subscription = new CoreFeatureFlagSubscription(_coreInstance, logger);
        _disposer.RegisterSubscription(subscription);
        return subscription;
    }
}
