/*
 * Wraps a LoroDoc as a document whose root entity is a ProPresenterCommunications. The document
 * acts as that entity's parent and passes diffs, linked disposables, field-change streams and
 * disposal through to it.
 */
using System;
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Loro;
namespace Pro.Entity;

internal sealed partial class ProPresenterCommunicationsDoc : EntityDocumentBase, IDisposable, IAsyncDisposable
{
    /// <summary>
    /// Wraps an existing LoroDoc.
    /// </summary>
    public ProPresenterCommunicationsDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroDoc doc, ulong peerId) : base(scheduler, doc, peerId, valuesFactory.ErrorReporter)
    {
        _entity = new ProPresenterCommunications(valuesFactory, scheduler, GetEntityRootMap(), this);
    }

    /// <summary>
    /// Creates a new document.
    /// </summary>
    public ProPresenterCommunicationsDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, ulong peerId) : this(valuesFactory, scheduler, new LoroDoc(), peerId)
    {
        // _entity already exists from the chained constructor, built on the root map of the new
        // LoroDoc. It is given to CreateRootContainers together with a factory that makes entities
        // parented by this document.
        CreateRootContainers(map => new ProPresenterCommunications(valuesFactory, scheduler, map, this), _entity);
    }

    protected internal override void DisposeOwnedState()
    {
        _entity.Dispose();
    }

    public override IObservable<string> WhenFieldChanges => _entity.WhenFieldChanges;

    public override void ReleaseLinkedDisposables()
    {
        // Passes false, so the entity disposes its composite instead of clearing it, and the
        // composite cannot be reused.
        _entity.ReleaseLinkedDisposables(false);
    }

    public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        _entity.OnDiff(path, diff);
    }

    public override IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return _entity.RegisterLinkedDisposable(disposable);
    }

    public IComplexCollection<ICommunicationDeviceCloud> Devices => _entity.Devices;
}
