/*
 * Collects actions into a single playback marker repository, either the supplied one or a new
 * marker stamped with the injected time source's current value.
 */
using Pro.Common.Time;
using Pro.DO.Triggering;
using System;
using System.Collections.Generic;
using ProPresenter.DO.Actions;
using ProPresenter.UI.CueInspector;
using ProPresenter.ViewModels.Actions;

namespace ProPresenter.ViewModels.CueInspector;

public class PlaybackMarkerActionRepositoryProvider : IActionRepositoryProvider
{
    private readonly Func<TimeSlice> _timestampProvider;

    public PlaybackMarkerActionRepositoryProvider(Func<TimeSlice> timestampProvider)
    {
        _timestampProvider = timestampProvider;
    }

    public IEnumerable<IActionRepository> GenerateRepos(IActionRepository targetRepo, IEnumerable<IAction> actions)
    {
        // As an iterator, this body runs only when the result is enumerated, so no marker is
        // created before then.
        var repo = targetRepo ?? CreateMarker();
        foreach (var action in actions)
        {
            // Actions the repository rejects are dropped, and exactly one repository is returned.
            if (repo.CanReplace(action))
            {
                repo.AddAction(action, false);
            }
        }
        yield return repo;
    }

    private PlaybackMarker CreateMarker()
    {
        // A null time provider falls back to TimeSlice.Zero.
        return new PlaybackMarker((IActionGateway)null) { Timestamp = _timestampProvider?.Invoke() ?? TimeSlice.Zero };
    }
}
