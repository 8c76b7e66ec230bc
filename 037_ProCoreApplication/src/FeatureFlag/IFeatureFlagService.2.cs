/*
 * Publishes server-side flag changes as a read-only list of name and enabled pairs.
 */
using Pro.CoreApplication.Document.Interaction;

namespace Pro.CoreApplication.FeatureFlag;

public interface IFeatureFlagService
{
    public System.IObservable<IReadOnlyList<(string flagName, bool enabled)>> WhenServerSideFlagsChange { get; }
}
