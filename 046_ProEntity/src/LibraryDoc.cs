using System;
using Pro.Entity.Document;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;

#nullable enable
namespace Pro.Entity;

internal sealed class LibraryDoc : EntityDocumentBase, ILibraryDoc
{
    private readonly Library _entity;

#if LEGACY_ENTITY_GENERATION // map-only document contract; the members built below follow CalendarDoc.cs
    /// <summary>
    /// Binds the entity to the document's "root" map. The ! only silences the nullable warning and
    /// adds no runtime null check.
    /// </summary>
    public LibraryDoc(LoroDoc doc, ulong peerId) : base(doc, peerId)
    {
        _entity = new Library(Doc.GetMap("root".ToLoroContainerIdLike())!);
    }

    public LibraryDoc(ulong peerId) : this(new LoroDoc(), peerId)
    {}

    protected override void Dispose(bool disposing)
    {
        // The base document is torn down first, then the wrapped entity.
        base.Dispose(disposing);
        if (disposing)
        {
            _entity.Dispose();
        }
    }

    public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        _entity.OnDiff(path, diff);
    }

    public override void RegisterLinkedDisposable(IDisposable disposable)
    {
        _entity.RegisterLinkedDisposable(disposable);
    }
#else
    public LibraryDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroDoc doc, ulong peerId) : base(scheduler, doc, peerId, valuesFactory.ErrorReporter)
    {
        _entity = new Library(valuesFactory, scheduler, GetEntityRootMap(), this);
    }

    public LibraryDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, ulong peerId) : this(valuesFactory, scheduler, new LoroDoc(), peerId)
    {
        CreateRootContainers(map => new Library(valuesFactory, scheduler, map, parent: this), _entity);
    }

    protected internal override void DisposeOwnedState() => _entity.Dispose();

    public override IObservable<string> WhenFieldChanges => _entity.WhenFieldChanges;

    public override void ReleaseLinkedDisposables() => _entity.ReleaseLinkedDisposables(reusable: false);

    public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _entity.OnDiff(path, diff);

    public override IDisposable RegisterLinkedDisposable(IDisposable disposable) =>
        _entity.RegisterLinkedDisposable(disposable);
#endif

    public IObservableProperty<Url> Url => _entity.Url;

    public IComplexObservableProperty<ILibrary.Types.IChildType> ChildType => _entity.ChildType;
}
