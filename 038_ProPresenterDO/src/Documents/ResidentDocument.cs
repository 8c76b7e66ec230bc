/*
 * Wraps a document lease together with the document's action, presentation and optional cue, so
 * disposing the ResidentDocument releases the lease. The DocumentResidency extensions acquire a
 * lease by the action's descriptor ID. They turn it into a ResidentDocument only when the action
 * has a presentation; otherwise, or when the action is null, they return null and release any
 * lease already taken. The caller owns each returned ResidentDocument and must dispose it to give
 * the lease back.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Documents;

public sealed class ResidentDocument : IDisposable
{
    private readonly IDocumentLease _lease;

    internal ResidentDocument(IDocumentLease lease, IDocumentAction action,
        IPresentation presentation, IDocumentCue cue)
    {
        _lease = lease;
        Action = action;
        Presentation = presentation;
        Cue = cue;
    }

    public IDocumentAction Action { get; }
    public IPresentation Presentation { get; }
    public IDocumentCue Cue { get; }

    public void Dispose()
    {
        _lease.Dispose();
    }
}

public static class DocumentResidency
{
    public static ResidentDocument AcquireResident(this IDocumentLifecycleService lifecycle, IDocumentCue cue) =>
        lifecycle.AcquireResident(cue?.DocumentAction, cue);

    public static ResidentDocument AcquireResident(this IDocumentLifecycleService lifecycle, IDocumentAction action) =>
        lifecycle.AcquireResident(action, cue: null);

    public static IReadOnlyList<ResidentDocument> AcquireAllResident(this IDocumentLifecycleService lifecycle,
        IEnumerable<IDocumentAction> actions, out IReadOnlyList<IDocumentAction> unavailable)
    {
        var resident = new List<ResidentDocument>();
        var missing = new List<IDocumentAction>();
        try
        {
            foreach (var action in actions)
            {
                var acquired = lifecycle.AcquireResident(action);
                if (acquired is not null)
                    resident.Add(acquired);
                else
                    missing.Add(action);
            }
        }
        catch
        {
            // If an exception is thrown mid-loop, every lease already taken is released before the
            // exception is rethrown.
            resident.ForEach(entry => entry.Dispose());
            throw;
        }
        unavailable = missing;
        // Acquisition is all-or-nothing. If any action yields no resident document, the documents
        // already acquired are released, null is returned, and unavailable lists the failed
        // actions; a null action in the input also ends up there.
        if (missing.Count == 0) return resident;
        resident.ForEach(entry => entry.Dispose());
        return null;
    }

    public static Task<ResidentDocument> AcquireResidentAsync(this IDocumentLifecycleService lifecycle, IDocumentAction action) =>
        lifecycle.AcquireResidentAsync(action, System.Threading.CancellationToken.None);

    public static async Task<ResidentDocument> AcquireResidentAsync(this IDocumentLifecycleService lifecycle,
        IDocumentAction action, System.Threading.CancellationToken cancellationToken)
    {
        cancellationToken.ThrowIfCancellationRequested();
        if (action is null) return null;
        var acquisition = lifecycle.AcquireAsync(action.Descriptor.ID);
        IDocumentLease lease;
        try { lease = await acquisition.WaitAsync(cancellationToken); }
        catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
        {
            // Cancelling only abandons the wait, and the acquisition keeps running. If a lease is
            // granted later, it is disposed in the background, and any failure is logged rather
            // than left unobserved.
            _ = ReleaseLateLeaseAsync(acquisition);
            throw;
        }
        // Covers cancellation that arrives after the lease is granted but before the method
        // returns: the lease is released before the exception is thrown.
        if (cancellationToken.IsCancellationRequested)
        {
            lease.Dispose();
            cancellationToken.ThrowIfCancellationRequested();
        }
        return CreateResident(lease, action, cue: null);
    }

    private static async Task ReleaseLateLeaseAsync(Task<IDocumentLease> acquisition)
    {
        try { (await acquisition).Dispose(); }
        catch (Exception ex) { Pro.Common.Logging.Log.Error(ex); }
    }

    private static ResidentDocument AcquireResident(this IDocumentLifecycleService lifecycle,
        IDocumentAction action, IDocumentCue cue)
    {
        if (action is null) return null;
        return CreateResident(lifecycle.Acquire(action.Descriptor.ID), action, cue);
    }

    private static ResidentDocument CreateResident(IDocumentLease lease,
        IDocumentAction action, IDocumentCue cue)
    {
        var presentation = action.Presentation;
        if (presentation is not null) return new ResidentDocument(lease, action, presentation, cue);
        // A lease for an action without a presentation is given back immediately, so a null result
        // never holds a lease.
        lease.Dispose();
        return null;
    }
}
