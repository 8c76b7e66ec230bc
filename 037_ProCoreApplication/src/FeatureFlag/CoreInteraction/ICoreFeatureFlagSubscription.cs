/*
 * Exposes one stream that emits an AllFlags message when server flags change.
 */
using Pro.SerializationInterop.RVProtoData.FeatureFlags;
namespace Pro.CoreApplication.FeatureFlag.CoreInteraction
{
    public interface ICoreFeatureFlagSubscription
    {
        IObservable<AllFlags> WhenServerFlagsChanged { get; }
    }
}
