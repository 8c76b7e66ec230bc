/*
 * Subscribe, given a logger, returns a subscription whose observable emits AllFlags values when
 * the server flags change.
 */
using Pro.Common.Logging;
using Pro.SerializationInterop.RVProtoData.FeatureFlags;

namespace Pro.CoreApplication.FeatureFlag.CoreInteraction;

public interface ICoreFeatureFlagService
{
    ICoreFeatureFlagSubscription Subscribe(
        ILogger logger);
}

public interface ICoreFeatureFlagSubscription
{
    IObservable<AllFlags> WhenServerFlagsChanged { get; }
}
