/*
 * Keeps a bounded most-recently-used list of unused document ids that are worth keeping loaded,
 * and asks the lifecycle service to unload the ids that fall off the old end. Ids past the limit
 * are removed under the lock and then offered for unloading outside it. The unload callback
 * refuses eviction if the id was retained again in the meantime or cannot be rebuilt. Overflow ids
 * that stay resident are put back: replaceable ones at the oldest end, irreplaceable ones at the
 * newest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace ProPresenter.DO.Documents;

public sealed class PresentationRetentionPolicy(
    IDocumentLifecycleService lifecycleService,
    Func<Guid, bool> isIrreplaceable,
    int retainedLimit = PresentationRetentionPolicy.DefaultRetainedLimit)
{
    public const int DefaultRetainedLimit = 50;

    private readonly Lock _gate = new();
    private readonly List<Guid> _retained = [];
    private readonly IDocumentLifecycleService _lifecycleService = lifecycleService;
    private readonly Func<Guid, bool> _isIrreplaceable = isIrreplaceable;
    private readonly int _retainedLimit = retainedLimit;

    public void Unused(Guid documentId, bool worthRetaining)
    {
        if (!worthRetaining)
        {
            lock (_gate) { _retained.Remove(documentId); }
            _lifecycleService.TryUnloadUnused(documentId, stillEvictable: null);
            return;
        }

        List<Guid> overflow;
        lock (_gate) { overflow = Retain(documentId); }
        if (overflow.Count == 0) return;

        var colder = new List<Guid>(overflow.Count);
        var materialized = new List<Guid>(overflow.Count);
        foreach (var overflowId in overflow)
        {
            if (StaysResident(overflowId, out var irreplaceable))
                (irreplaceable ? materialized : colder).Add(overflowId);
        }

        lock (_gate)
        {
            _retained.InsertRange(0, colder);
            _retained.AddRange(materialized);
        }
    }

    public void Clear()
    {
        lock (_gate) { _retained.Clear(); }
    }

    private bool StaysResident(Guid documentId, out bool irreplaceable)
    {
        var retainedAgain = false;
        var cannotBeRebuilt = false;
        var released = _lifecycleService.TryUnloadUnused(documentId, () =>
        {
            retainedAgain = RetainedAgain(documentId);
            cannotBeRebuilt = !retainedAgain && _isIrreplaceable(documentId);
            return !retainedAgain && !cannotBeRebuilt;
        });
        irreplaceable = cannotBeRebuilt;
        // An id counts as staying resident only when three things hold: the service kept it, it
        // was not retained again (if it was, that copy is already in the list), and it is still
        // loaded.
        return !released && !retainedAgain && _lifecycleService.IsResident(documentId);
    }

    private bool RetainedAgain(Guid documentId)
    {
        lock (_gate) { return _retained.Contains(documentId); }
    }

    private List<Guid> Retain(Guid documentId)
    {
        _retained.Remove(documentId);
        _retained.Add(documentId);

        if (_retained.Count <= _retainedLimit) return [];

        // For example, with the default limit of 50 and 51 entries, one id, the oldest at index 0,
        // becomes overflow.
        var overflow = _retained.Take(_retained.Count - _retainedLimit).ToList();
        _retained.RemoveRange(0, overflow.Count);
        return overflow;
    }
}
