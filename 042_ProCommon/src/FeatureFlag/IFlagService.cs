namespace Pro.Common.FeatureFlag;

public interface IFlagService
{
    /// <summary>All flags defined in <see cref="Flag"/>.</summary>
    IEnumerable<Flag> AllFlags { get; }

    /// <summary>Keys of the flags enabled at launch.</summary>
    IReadOnlyList<string> LaunchEnabledKeys { get; }

    bool IsFlagEnabled(Flag flag);

    /// <summary>Sets the stream of server-side flag changes, (key, enabled) pairs; once only.</summary>
    void SetServerSideFeatureFlagObservable(IObservable<IReadOnlyList<(string Key, bool Enabled)>> whenServerSideFlagsChange);
}
