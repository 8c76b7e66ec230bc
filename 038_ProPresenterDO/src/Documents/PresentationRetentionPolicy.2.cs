/*
 * Keeps recently used documents resident, bounded by a limit, and asks the lifecycle service to
 * unload the rest. Retained ids form a list ordered from oldest to newest. Retaining an id moves
 * it to the newest end, and any overflow is taken from the oldest end. Each evicted id is offered
 * for unloading with a veto callback: the unload is refused if the id was retained again in the
 * meantime, or if it cannot be rebuilt. Evicted ids that stay resident are put back. The gate is
 * never held while the lifecycle service is called.
 */
namespace ProPresenter.DO.Documents;

/// <summary>
/// Chooses which unused documents remain resident, keeping a bounded number of
/// recently used entries and asking the lifecycle service to unload the rest.
/// </summary>
public sealed class PresentationRetentionPolicy
{
    private readonly Lock _gate = new();
    /// <summary>
    /// Oldest first, newest last, with no duplicates.
    /// </summary>
    private readonly List<Guid> _retained = new();
    private readonly IDocumentLifecycleService _lifecycle;
    private readonly Func<Guid, bool> _isIrreplaceable;
    private readonly int _retainedLimit;

    public const int DefaultRetainedLimit = 50;

    public PresentationRetentionPolicy(IDocumentLifecycleService lifecycleService, Func<Guid, bool> isIrreplaceable,
                                       int retainedLimit = DefaultRetainedLimit)
    {
        _lifecycle = lifecycleService;
        _isIrreplaceable = isIrreplaceable;
        _retainedLimit = retainedLimit;
    }

    public void Unused(Guid documentId, bool worthRetaining)
    {
        // Not worth retaining: the id is dropped from the list and unloaded with no veto callback.
        if (!worthRetaining)
        {
            using (_gate.EnterScope())
            {
                _retained.Remove(documentId);
            }
            _lifecycle.TryUnloadUnused(documentId, null);
            return;
        }

        List<Guid> evicted;
        using (_gate.EnterScope())
        {
            evicted = Retain(documentId);
        }
        if (evicted.Count == 0)
            return;

        // Evicted documents that are still resident go back into the queue:
        // replaceable ones at the front, irreplaceable ones at the back.
        var recentlyUsed = new List<Guid>();
        var protectedOldest = new List<Guid>();
        foreach (var id in evicted)
        {
            if (StaysResident(id, out var irreplaceable))
                (irreplaceable ? protectedOldest : recentlyUsed).Add(id);
        }

        using (_gate.EnterScope())
        {
            // Putting replaceable survivors at the front makes them the first candidates at the
            // next overflow, while irreplaceable ones survive longest. Reinsertion can leave the
            // list above the limit until the next Retain trims it.
            _retained.InsertRange(0, recentlyUsed);
            _retained.AddRange(protectedOldest);
        }
    }

    public void Clear()
    {
        using (_gate.EnterScope())
        {
            _retained.Clear();
        }
    }

    private bool StaysResident(Guid documentId, out bool irreplaceable)
    {
        bool retainedAgain = false;
        bool cannotBeRebuilt = false;
        // The callback runs inside TryUnloadUnused and returns true to allow the unload.
        // RetainedAgain takes the gate briefly, so the gate is never held across the lifecycle
        // call.
        var unloaded = _lifecycle.TryUnloadUnused(documentId, () =>
        {
            retainedAgain = RetainedAgain(documentId);
            cannotBeRebuilt = !retainedAgain && _isIrreplaceable(documentId);
            return !retainedAgain && !cannotBeRebuilt;
        });
        irreplaceable = cannotBeRebuilt;
        // An id retained again is already back in the list, so it is not reported here, which
        // avoids adding it twice.
        return !unloaded && !retainedAgain && _lifecycle.IsResident(documentId);
    }

    private bool RetainedAgain(Guid documentId)
    {
        using (_gate.EnterScope())
        {
            return _retained.Contains(documentId);
        }
    }

    private List<Guid> Retain(Guid documentId)
    {
        // Remove then Add moves an existing id to the newest end instead of duplicating it.
        _retained.Remove(documentId);
        _retained.Add(documentId);

        // For example, with a limit of 50 and 51 entries, the overflow is 1 and only the oldest id
        // is evicted.
        var overflow = _retained.Count - _retainedLimit;
        if (overflow <= 0)
            return new List<Guid>();

        var evicted = _retained.Take(overflow).ToList();
        _retained.RemoveRange(0, overflow);
        return evicted;
    }
}
