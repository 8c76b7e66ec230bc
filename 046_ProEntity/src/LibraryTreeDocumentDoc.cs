/*
 * Wraps a LibraryTreeDocument entity in a document that holds a LoroDoc and a peer id, and
 * forwards diffs, field-change notifications and linked-disposable bookkeeping straight to that
 * entity. The entity is built over the document's root map with the document as its parent, and it
 * is disposed through DisposeOwnedState.
 */
using Pro.Entity.Document;
using Pro.Entity.Properties;
using Pro.Loro;
using IDisposable = System.IDisposable;
using ValuesFactory = Pro.Entity.ValuesFactory;

namespace Pro.Entity;


internal sealed partial class LibraryTreeDocumentDoc : EntityDocumentBase,IDisposable,IAsyncDisposable
{

    #region Constructors


    public LibraryTreeDocumentDoc(ValuesFactory valuesFactory,
                                  IEntityScheduler scheduler,
                                  LoroDoc doc, ulong peerId)
        : base(scheduler, doc, peerId,
              valuesFactory.ErrorReporter)
    {
        // The document passes itself as the entity's parent, and the entity sits on the map
        // returned by GetEntityRootMap.
        _entity = new LibraryTreeDocument(valuesFactory,
                                   scheduler, GetEntityRootMap(), this);
    }

    public LibraryTreeDocumentDoc(ValuesFactory valuesFactory,
                                  IEntityScheduler scheduler,
                                   ulong peerId)
        : this(valuesFactory, scheduler,
              new LoroDoc(), peerId)
    {
        // By the time this runs, the chained constructor has already set _entity.
        // CreateRootContainers receives that existing entity together with a factory that builds a
        // new entity over a given map, with this document as parent.
        CreateRootContainers((map) => new LibraryTreeDocument(valuesFactory,
                                   scheduler, map, this), _entity);
    }

    #endregion Constructors


    #region Protected Methods

    protected internal override void DisposeOwnedState()
    {
        _entity.Dispose();
    }

    #endregion Protected Methods


    #region Properties


    public override System.IObservable<string> WhenFieldChanges => _entity.WhenFieldChanges;

    public IComplexObservableProperty<ILibrary> RootLibrary => _entity.RootLibrary;


    #endregion Properties


    #region Overrides

    public override void ReleaseLinkedDisposables()
    {
        // Passing false selects the non-reusable path, so the entity disposes its
        // linked-disposable set instead of clearing it.
        _entity.ReleaseLinkedDisposables(false);
    }

    public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        _entity.OnDiff(path,diff);
    }

    public override IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return _entity.RegisterLinkedDisposable(disposable);
    }

    #endregion Overrides


}
