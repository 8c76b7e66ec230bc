/*
 * Each emission is a read-only list of flag keys with on/off states.
 */
namespace Pro.CoreApplication.FeatureFlag
{
    public interface IFeatureFlagService
    {
        IObservable<IReadOnlyList<(string Key, bool On)>> WhenServerSideFlagsChange { get; }
    }
}
