/*
 * Wraps a LoroDoc as a document whose map named "root" backs a KeyMappingDocument entity. Diffs
 * and linked disposables go straight to that entity, and its three key-mapping collections are
 * exposed again as the document's own.
 */
using System;
using Pro.Entity.Document;
using Pro.Entity.Collections;
using Pro.Loro;
using Pro.Entity.Extensions;

namespace Pro.Entity;

#region IEntity

internal sealed class KeyMappingDocumentDoc : EntityDocumentBase,IKeyMappingDocumentDoc
{
    private readonly KeyMappingDocument _entity;
    public KeyMappingDocumentDoc(LoroDoc doc, ulong peerId)
        : base(doc, peerId)
    {
        // Doc is read only after base(doc, peerId) has run, so the root map comes from the
        // document passed to this constructor.
        _entity = new KeyMappingDocument(Doc.GetMap("root".ToLoroContainerIdLike()));
    }
    /// <summary>
    /// Without a supplied document, a new LoroDoc is created for the given peer id.
    /// </summary>
    public KeyMappingDocumentDoc(ulong peerId)
        : this(new LoroDoc(), peerId)
    {
    }
    protected override void Dispose(bool disposing)
    {
        // Base disposal runs first. The entity is disposed only when disposing is true, that is,
        // on an explicit Dispose call and not from a finalizer.
        base.Dispose(disposing);
        if (disposing)
        {
            _entity.Dispose();
        }
    }

    public override void OnDiff(ReadOnlySpan<PathItem> path,Diff diff)
    {
        _entity.OnDiff(path,diff);
    }
    public override void RegisterLinkedDisposable(IDisposable disposable)
    {
        _entity.RegisterLinkedDisposable(disposable);
    }

    public IComplexCollection<IKeyMapping> Keymappings => _entity.Keymappings;
    public IComplexCollection<IKeyMapping> MacosKeymappings => _entity.MacosKeymappings;
    public IComplexCollection<IKeyMapping> WindowsKeymappings => _entity.WindowsKeymappings;
}
#endregion
