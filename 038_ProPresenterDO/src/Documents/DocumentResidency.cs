/*
 * Pairs a document lease with the action, presentation and optional cue it was acquired for.
 * Disposing the pair releases the lease. The extension methods ask the lifecycle service for a
 * lease keyed by the action's descriptor ID. They return a ResidentDocument only when the action
 * has a presentation; otherwise they dispose the lease at once, so no caller holds a lease without
 * a usable presentation. The batch method is all-or-nothing.
 */
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Documents;

/// <summary>
/// Owns the lease. Callers must dispose it to let the lifecycle service release the document.
/// </summary>
public sealed class ResidentDocument : IDisposable
{
    private readonly IDocumentLease _lease;

    internal ResidentDocument(IDocumentLease lease,
                              ProPresenter.DO.Actions.IDocumentAction action,
                              IPresentation presentation,
                              IDocumentCue? cue)
    {
        _lease = lease;
        Action = action;
        Presentation = presentation;
        Cue = cue;
    }

    public ProPresenter.DO.Actions.IDocumentAction Action { get; }
    public IPresentation Presentation { get; }
    public IDocumentCue? Cue { get; }

    public void Dispose() => _lease.Dispose();
}

public static class DocumentResidency
{
    /// <summary>
    /// Async counterpart of the single-action overload. A null action returns null without calling
    /// the lifecycle service.
    /// </summary>
    public static async Task<ResidentDocument?> AcquireResidentAsync(this IDocumentLifecycleService lifecycle,
                                                                     ProPresenter.DO.Actions.IDocumentAction? action)
    {
        if (action is null)
            return null;

        var lease = await lifecycle.AcquireAsync(action.Descriptor.ID);
        return CreateResident(lease, action, null);
    }

    /// <summary>
    /// Acquires the documents of all given actions. When any document is not resident,
    /// the leases already acquired are released, null is returned and the affected
    /// actions are reported in <paramref name="unavailable"/>.
    /// </summary>
    public static IReadOnlyList<ResidentDocument>? AcquireAllResident(
        this IDocumentLifecycleService lifecycle,
        IEnumerable<ProPresenter.DO.Actions.IDocumentAction> actions,
        out IReadOnlyList<ProPresenter.DO.Actions.IDocumentAction> unavailable)
    {
        // Resident entries own leases. Every path that leaves them out of the result must dispose
        // them.
        var resident = new List<ResidentDocument>();
        var missing = new List<ProPresenter.DO.Actions.IDocumentAction>();
        try
        {
            foreach (var action in actions)
            {
                var document = lifecycle.AcquireResident(action);
                if (document is null)
                    missing.Add(action);
                else
                    resident.Add(document);
            }
        }
        catch
        {
            // If acquisition throws partway through, the leases already obtained are released
            // before the exception is rethrown.
            resident.ForEach(r => r.Dispose());
            throw;
        }

        // Assigned on success too, where it is an empty list.
        unavailable = missing;
        if (missing.Count == 0)
            return resident;

        // For example, with three actions where the second has no presentation: its lease is
        // disposed in CreateResident, the first and third are disposed here, null is returned, and
        // unavailable holds only the second.
        resident.ForEach(r => r.Dispose());
        return null;
    }

    public static ResidentDocument? AcquireResident(this IDocumentLifecycleService lifecycle,
                                                    IDocumentCue? cue)
        => lifecycle.AcquireResident(cue?.DocumentAction, cue);

    public static ResidentDocument? AcquireResident(this IDocumentLifecycleService lifecycle,
                                                    ProPresenter.DO.Actions.IDocumentAction? action)
        => lifecycle.AcquireResident(action, null);

    private static ResidentDocument? AcquireResident(this IDocumentLifecycleService lifecycle,
                                                     ProPresenter.DO.Actions.IDocumentAction? action,
                                                     IDocumentCue? cue)
    {
        if (action is null)
            return null;

        // Acquired synchronously, keyed by the descriptor ID.
        var lease = lifecycle.Acquire(action.Descriptor.ID);
        return CreateResident(lease, action, cue);
    }

    private static ResidentDocument? CreateResident(IDocumentLease lease,
                                                    ProPresenter.DO.Actions.IDocumentAction action,
                                                    IDocumentCue? cue)
    {
        if (action.Presentation is { } presentation)
            return new ResidentDocument(lease, action, presentation, cue);

        // Released here because no ResidentDocument will take ownership of it.
        lease.Dispose();
        return null;
    }
}
