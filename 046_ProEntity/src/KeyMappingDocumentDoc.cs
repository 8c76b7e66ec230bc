/*
 * Binds a KeyMappingDocument entity to a LoroDoc. Field changes, diffs, linked disposables and
 * owned-state disposal are forwarded from the document base to that entity.
 */
using System;
using System.Reactive.Linq;
using Pro.Entity.Document;
using Pro.Loro;

namespace Pro.Entity;

/// <summary>
/// Doc wrapper for KeyMappingDocument.
/// Exposes the entity's root containers and lifecycle/diff wiring.
/// </summary>
internal sealed class KeyMappingDocumentDoc : EntityDocumentBase, IKeyMappingDocumentDoc
{
    readonly KeyMappingDocument _entity;

    public KeyMappingDocumentDoc(
        ValuesFactory valuesFactory,
        IEntityScheduler scheduler,
        LoroDoc doc,
        ulong peerId)
        : base(scheduler, doc, peerId, valuesFactory.ErrorReporter)
    {
        _entity = new KeyMappingDocument(valuesFactory, scheduler, GetEntityRootMap(), this);
    }

    /// <summary>
    /// Chains to the other constructor with a new LoroDoc, so _entity already exists over the root
    /// map when CreateRootContainers runs with an entity factory and that instance.
    /// </summary>
    public KeyMappingDocumentDoc(
        ValuesFactory valuesFactory,
        IEntityScheduler scheduler,
        ulong peerId)
        : this(valuesFactory, scheduler, new LoroDoc(), peerId)
    {
        CreateRootContainers(map => new KeyMappingDocument(valuesFactory, scheduler, map, this), _entity);
    }

    protected internal override void DisposeOwnedState()
    {
        _entity.Dispose();
    }

    public override IObservable<string> WhenFieldChanges => _entity.WhenFieldChanges;

    /// <summary>
    /// Passes false, so the entity's linked-disposable composite is disposed rather than cleared
    /// for reuse.
    /// </summary>
    public override void ReleaseLinkedDisposables() => _entity.ReleaseLinkedDisposables(false);

    public override void OnDiff(System.ReadOnlySpan<PathItem> path, Diff diff) => _entity.OnDiff(path, diff);

    public override IDisposable RegisterLinkedDisposable(IDisposable disposable) =>
        _entity.RegisterLinkedDisposable(disposable);

    public Collections.IKeyedCollection<IKeyMapping.Types.TargetIdentifier, IKeyMapping> Keymappings => _entity.Keymappings;
}
