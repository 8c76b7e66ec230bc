/*
 * Makes a prop document available as a whole document. It builds a `PropDocument` over the
 * document's `"root"` map and forwards its members, diffs and linked disposables to it. Document
 * handling comes from `EntityDocumentBase`.
 */
using System.Collections.Concurrent;
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

internal sealed class PropDocumentDoc : EntityDocumentBase, IPropDocumentDoc, IEntityDocument, IEntity, IDisposable, IDocument, ICanExportSnapshot, IPropDocument
{
    private readonly PropDocument _entity;

    public PropDocumentDoc(ulong peerId) : this(new LoroDoc(), peerId)
    {
    }

    /// <summary>
    /// `base.Doc` is set by the base constructor, which has already run, so the `"root"` map can be
    /// fetched here.
    /// </summary>
    public PropDocumentDoc(Pro.Loro.LoroDoc doc, ulong peerId) : base(doc, peerId)
    {
        this._entity = new PropDocument(base.Doc.GetMap("root".ToLoroContainerIdLike()));
    }

    /// <summary>
    /// Disposes the base first, then the root entity, but only on the explicit dispose path.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        if (disposing)
        {
            _entity.Dispose();
        }
    }

    /// <summary>
    /// Forwards document diffs to the root entity without change.
    /// </summary>
    public override void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
    {
        _entity.OnDiff(path, diff);
    }

    public override void RegisterLinkedDisposable(System.IDisposable disposable)
    {
        _entity.RegisterLinkedDisposable(disposable);
    }
    public Pro.Entity.Properties.IComplexObservableProperty<Pro.Entity.ITransition> Transition { get => _entity.Transition; }
    public Pro.Entity.Collections.IComplexCollection<Pro.Entity.IPropDocument.Types.IPropCollection> PropCollections { get => _entity.PropCollections; }
}
