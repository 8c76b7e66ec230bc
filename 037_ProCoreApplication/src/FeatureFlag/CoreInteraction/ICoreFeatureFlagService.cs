/*
 * Subscribe takes a logger and returns a feature-flag subscription.
 */
using Pro.Common.Logging;
namespace Pro.CoreApplication.FeatureFlag.CoreInteraction
{
    public interface ICoreFeatureFlagService
    {
        ICoreFeatureFlagSubscription Subscribe(ILogger logger);
    }
}
