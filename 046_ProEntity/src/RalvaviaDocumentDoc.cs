/*
 * Wraps a LoroDoc as an entity document whose root map backs one RalvaviaDocument entity. Diffs,
 * field-change subscriptions, linked-disposable registration and release, and the property getters
 * all pass through to that entity. Disposing the owned state disposes the entity.
 */
namespace Pro.Entity;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Reactive;
using Pro.Entity.Document;
using Pro.Loro;
using Pro.Entity;
using Pro.Entity.Properties;

internal sealed partial class RalvaviaDocumentDoc : EntityDocumentBase, IDisposable, IAsyncDisposable
{
    public RalvaviaDocumentDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroDoc doc, ulong peerId)
        : base(scheduler, doc, peerId, valuesFactory.ErrorReporter)
    {
        // The entity is built over the document's root map and gets this wrapper as its parent.
        _entity = new RalvaviaDocument(valuesFactory, scheduler, GetEntityRootMap(), this);
    }

    public RalvaviaDocumentDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, ulong peerId)
        : this(valuesFactory, scheduler, new LoroDoc(), peerId)
    {
        // Runs after the chained constructor, so _entity already exists over the new document's
        // root map when CreateRootContainers receives it along with a factory for further
        // RalvaviaDocument instances.
        CreateRootContainers(map => new RalvaviaDocument(valuesFactory, scheduler, map, this), _entity);
    }

    protected internal override void DisposeOwnedState()
    {
        // Disposing the entity also disposes the map it holds.
        _entity.Dispose();
    }

    public override IObservable<string> WhenFieldChanges => _entity.WhenFieldChanges;

    public override void ReleaseLinkedDisposables()
    {
        // Passes false, so the entity's linked-disposable set is disposed rather than cleared, and
        // the nested Template and Layout get the same non-reusable release.
        _entity.ReleaseLinkedDisposables(false);
    }
    public override void OnDiff(System.ReadOnlySpan<PathItem> path, Diff diff)
    {
        _entity.OnDiff(path, diff);
    }

    public override IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return _entity.RegisterLinkedDisposable(disposable);
    }

    public IObservableProperty<bool> EnableRalvaviaDisplay => _entity.EnableRalvaviaDisplay;
    public IObservableProperty<string> RalvaviaLicense => _entity.RalvaviaLicense;
    public IObservableProperty<IRalvaviaDocument.Types.DisplayType> DisplayType => _entity.DisplayType;
    public IComplexObservableProperty<ITemplate.Types.ISlide> Template => _entity.Template;
    public IComplexObservableProperty<ICopyrightLayout> Layout => _entity.Layout;
}
