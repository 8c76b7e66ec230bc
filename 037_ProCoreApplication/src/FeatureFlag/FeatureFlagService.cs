/*
 * Exposes server-side feature flags as a stream of name and enabled pairs, and starts looking up
 * the core feature flag service as soon as it is constructed. If that lookup fails, the error is
 * logged and the stream completes with no values.
 */
using Pro.Common.Logging;
using Pro.CoreApplication.CoreInteraction;
using Pro.CoreApplication.FeatureFlag.CoreInteraction;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;

namespace Pro.CoreApplication.FeatureFlag;

public class FeatureFlagService : IFeatureFlagService
{
    public IObservable<IReadOnlyList<(string Key, bool On)>> WhenServerSideFlagsChange { get; }


    public FeatureFlagService(ICoreApplication coreApplication, ILogger logger)
    {
        var startupTask = StartupAsync(coreApplication, logger);
        // The startup task becomes a one-value observable; Switch then forwards the flag stream it
        // yields, or an empty stream when startup returned null.
        WhenServerSideFlagsChange = startupTask.ToObservable()
            .Select(startupProperties => startupProperties?.FlagsObservable ?? Observable.Empty<IReadOnlyList<(string name, bool enabled)>>())
            .Switch();
    }

    static async Task<StartUpProperties?> StartupAsync(ICoreApplication coreApplication, ILogger logger)
    {
        var featureFlagServiceResult = await coreApplication.GetFeatureFlagServiceAsync();
        if (featureFlagServiceResult.IsSuccess is false)
        {
            logger.Error("[{1}] Failed to get Feature Flag Service: {0}", featureFlagServiceResult.Error, nameof(FeatureFlagService));
            return null;
        }
        // Each flag set is reduced to an array, so flags A on and B off give [("A", true), ("B",
        // false)].
        return new StartUpProperties(featureFlagServiceResult.Instance
            .Subscribe(logger)
            .WhenServerFlagsChanged
            .Select(flags => flags.Flags.Select(f => (f.Name, f.Enabled)).ToArray()));
    }

    sealed record StartUpProperties(IObservable<IReadOnlyList<(string name, bool enabled)>> FlagsObservable);
}
