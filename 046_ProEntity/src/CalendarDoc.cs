/*
 * Hosts a Calendar entity at the root of a Loro document and forwards diffs, linked-disposable
 * registration, field changes and teardown to it. One constructor opens an existing document. The
 * other starts a new document and then calls CreateRootContainers.
 */
using System;
using Pro.Entity.Document;
using Pro.Loro;

namespace Pro.Entity;

/// <summary>
/// Root document implementation for ICalendar.
/// </summary>
internal sealed partial class CalendarDoc : EntityDocumentBase, IDisposable, IAsyncDisposable
{
    public CalendarDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroDoc doc, ulong peerId) : base(scheduler, doc, peerId, valuesFactory.ErrorReporter)
    {
        _entity = new Calendar(valuesFactory, scheduler, GetEntityRootMap(), this);
    }

    public CalendarDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, ulong peerId) : this(valuesFactory, scheduler, new LoroDoc(), peerId)
    {
        // This runs after the chained constructor has built _entity over the root map.
        // CreateRootContainers receives that entity and a factory that builds a Calendar parented
        // to this document.
        CreateRootContainers(map => new Calendar(valuesFactory, scheduler, map, parent: this), _entity);
    }

    protected internal override void DisposeOwnedState() => _entity.Dispose();

    public override IObservable<string> WhenFieldChanges => _entity.WhenFieldChanges;
    /// <summary>
    /// Passing reusable: false makes the entity dispose its composite instead of clearing it.
    /// </summary>
    public override void ReleaseLinkedDisposables() => _entity.ReleaseLinkedDisposables(reusable: false);

    public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _entity.OnDiff(path, diff);

    public override IDisposable RegisterLinkedDisposable(IDisposable disposable) =>
        _entity.RegisterLinkedDisposable(disposable);

    public Entity.Collections.IComplexCollection<ICalendar.Types.IEvent> Events => _entity.Events;
    public Entity.Properties.IObservableProperty<bool> Active => _entity.Active;
}
