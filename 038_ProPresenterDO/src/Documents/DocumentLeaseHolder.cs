using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ProPresenter.DO.Documents;

/// <summary>
/// Holds document leases for whatever the current active cues reference.
/// Releasing or reacquiring is guarded by a generation counter so
/// a slower, older request can never hold after a newer acquisition began and it commits its new set.
/// </summary>
[Pro.Common.SourceGenerator.Attributes.Disposable]
public sealed partial class DocumentLeaseHolder(IDocumentLifecycleService lifecycleService) : IDisposable
{
    private readonly System.Threading.Lock _gate = new();

    private IDocumentLease[] _leases = [];
    private int _newestRequest;

    /// <summary>
    /// Holds a lease over the provided document.
    /// </summary>
    /// <param name="documentId">The document identifier to hold.</param>
    public void Hold(Guid documentId) => Hold([documentId]);

    /// <summary>
    /// Holds leases over the provided documents.
    /// </summary>
    /// <param name="documentIds">The document identifiers to hold.</param>
    public void Hold(IEnumerable<Guid> documentIds)
    {
        // A disposed holder gives no request, so Hold does nothing. Claiming bumps the counter,
        // which turns every earlier in-flight request stale.
        if (Claim() is not int request)
        {
            return;
        }

        List<IDocumentLease> acquired = [];

        try
        {
            foreach (Guid documentId in documentIds)
            {
                acquired.Add(lifecycleService.Acquire(documentId));
            }
        }
        catch
        {
            // On failure, only the leases taken by this call are released. The held set stays as
            // it was.
            ReleaseAll(acquired);
            throw;
        }

        // The previous set is released only after the new set is in place. An empty list still
        // replaces and releases it. Duplicate IDs each take their own lease.
        Settle(request, [.. acquired]);
    }

    /// <summary>
    /// Asynchronously holds a lease over the provided document.
    /// </summary>
    /// <param name="documentId">The document identifier to hold.</param>
    public Task HoldAsync(Guid documentId) => HoldAsync([documentId]);

    /// <summary>
    /// Asynchronously holds leases over the provided documents.
    /// </summary>
    /// <param name="documentIds">The document identifiers to hold.</param>
    public async Task HoldAsync(IReadOnlyList<Guid> documentIds)
    {
        if (Claim() is not int request)
        {
            return;
        }

        List<IDocumentLease> acquired = [];

        try
        {
            foreach (Guid documentId in documentIds)
            {
                // Checked before every await, so a superseded request stops early and gives back
                // what it took.
                if (!IsNewest(request))
                {
                    ReleaseAll(acquired);
                    return;
                }

                acquired.Add(await lifecycleService.AcquireAsync(documentId));
            }
        }
        catch
        {
            ReleaseAll(acquired);
            throw;
        }

        Settle(request, [.. acquired]);
    }

    /// <summary>
    /// Releases every held lease, any newer request in flight is left to discard itself.
    /// </summary>
    public void Release()
    {
        IDocumentLease[] leases;
        lock (_gate)
        {
            // Bumping the counter makes any request still in flight settle as stale.
            _newestRequest++;
            leases = _leases;
            _leases = [];
        }

        ReleaseAll(leases);
    }

    private static void ReleaseAll(IEnumerable<IDocumentLease> leases)
    {
        foreach (IDocumentLease lease in leases)
        {
            lease.Dispose();
        }
    }

    private int? Claim()
    {
        using System.Threading.Lock.Scope _ = _gate.EnterScope();

        return _disposed ? null : ++_newestRequest;
    }

    private bool IsNewest(int request)
    {
        using System.Threading.Lock.Scope _ = _gate.EnterScope();

        return _newestRequest == request;
    }

    private void Settle(int request, IDocumentLease[] leases)
    {
        IDocumentLease[] stale;

        using (System.Threading.Lock.Scope _ = _gate.EnterScope())
        {
            // A newer Hold or Release began after this request, so its leases are discarded
            // instead of kept.
            if (_newestRequest != request)
            {
                stale = leases;
            }
            else
            {
                stale = _leases;
                _leases = leases;
            }
        }

        // Leases are disposed outside the lock, so no lease disposal runs while _gate is held.
        ReleaseAll(stale);
    }
}
