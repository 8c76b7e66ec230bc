/*
 * Keeps one slide environment per output destination, built on a shared document lifecycle
 * service, and disposes them together so each releases its held slide documents.
 */
using System.Collections.Frozen;
using ProPresenter.DO;
using ProPresenter.DO.Documents;

namespace ProPresenter.Controller;

public class SlideEnvironments : IDisposable
{
    readonly FrozenDictionary<OutputDestination, SlideEnvironment> _environments;

    public SlideEnvironments(IDocumentLifecycleService lifecycleService)
    {
        // Covers every declared destination value, so the indexer finds each one.
        _environments = Enum.GetValues<OutputDestination>()
            .ToFrozenDictionary(destination => destination, _ => new SlideEnvironment(lifecycleService));
    }

    public SlideEnvironment this[OutputDestination destination] => _environments[destination];

    public void Dispose()
    {
        foreach (var environment in _environments.Values)
            environment.Dispose();
    }
}
