/*
 * Wraps a MacrosDocument entity in a document that holds a LoroDoc and a peer id; every override
 * here forwards to that entity. The entity sits on the document's root map with the document as
 * its parent, and it is disposed through DisposeOwnedState.
 */
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Loro;
using IDisposable = System.IDisposable;
using ValuesFactory = Pro.Entity.ValuesFactory;

namespace Pro.Entity;


internal sealed partial class MacrosDocumentDoc : EntityDocumentBase,IDisposable,IAsyncDisposable
{

    #region Constructors


    public MacrosDocumentDoc(ValuesFactory valuesFactory,
                                  IEntityScheduler scheduler,
                                  LoroDoc doc, ulong peerId)
        : base(scheduler, doc, peerId,
              valuesFactory.ErrorReporter)
    {
        // The entity is built on the map from GetEntityRootMap, with this document passed as its
        // parent.
        _entity = new MacrosDocument(valuesFactory,
                                   scheduler, GetEntityRootMap(), this);
    }

    public MacrosDocumentDoc(ValuesFactory valuesFactory,
                                  IEntityScheduler scheduler,
                                   ulong peerId)
        : this(valuesFactory, scheduler,
              new LoroDoc(), peerId)
    {
        // When this runs, the chained constructor has already created _entity.
        // CreateRootContainers receives both a factory for a new entity over a given map and that
        // existing entity.
        CreateRootContainers((map) => new MacrosDocument(valuesFactory,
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

    public IComplexCollection<IMacrosDocument.Types.IMacroCollection> MacroCollections => _entity.MacroCollections;


    #endregion Properties


    #region Overrides

    public override void ReleaseLinkedDisposables()
    {
        // false selects the non-reusable path, so the entity disposes its linked-disposable set
        // instead of clearing it.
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
