/*
 * Ties a LoroDoc to a TimersDocument entity built on the document's root map. The base document
 * hooks (diffs, field changes, linked disposables, disposal of owned state) are forwarded to that
 * entity.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Pro.Loro;
using Entity = Pro.Entity.TimersDocument;
using Pro.Entity.Collections;
using ValueCollection = Pro.Entity.Collections.ValueCollection<Pro.Entity.ITimer>;
using ComplexMapCollection = Pro.Entity.Collections.MapCollection<Pro.Entity.ITimer>;
using Pro.Entity.Document;

#nullable enable
#pragma warning disable CS1573
namespace Pro.Entity;

#pragma warning restore CS1573

/// <summary>
/// A document-backed wrapper around TimersDocument.
/// </summary>
internal sealed partial class TimersDocumentDoc : EntityDocumentBase, IDisposable, IAsyncDisposable
{
    /// <summary>
    /// The underlying entity wrapping the root map.
    /// </summary>
    private TimersDocument? _entity;

    /// <summary>
    /// Creates a new TimersDocumentDoc by loading an existing LoroDoc.
    /// </summary>
    public TimersDocumentDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroDoc doc, ulong peerId)
        : base(scheduler, doc, peerId, valuesFactory.ErrorReporter)
    {
        // The document itself is passed as the entity's parent.
        _entity = new TimersDocument(valuesFactory, scheduler, GetEntityRootMap(), this);
    }

    /// <summary>
    /// Creates a new TimersDocumentDoc with a fresh LoroDoc.
    /// </summary>
    public TimersDocumentDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, ulong peerId) : this(valuesFactory, scheduler, new LoroDoc(), peerId)
    {
        // Runs after the chained constructor has already built _entity, which is why the
        // null-forgiving access is valid here.
        CreateRootContainers(map => new TimersDocument(valuesFactory, scheduler, map, this), _entity!);
    }

    protected internal override void DisposeOwnedState()
    {
        // Disposing the entity also disposes its timers collection and its map.
        _entity!.Dispose();
    }

    public override IObservable<string> WhenFieldChanges => _entity!.WhenFieldChanges;
    public override void ReleaseLinkedDisposables()
    {
        // Always non-reusable: the entity's composite is disposed rather than cleared.
        _entity!.ReleaseLinkedDisposables(reusable: false);
    }

    public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        _entity!.OnDiff(path, diff);
    }

    public override IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return _entity!.RegisterLinkedDisposable(disposable);
    }

    /// <summary>
    /// Gives direct access to the entity's timers collection.
    /// </summary>
    public IComplexCollection<ITimer> Timers => _entity!.Timers;
}
#nullable restore
