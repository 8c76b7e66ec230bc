/*
 * Hosts a MacrosDocument on a LoroDoc's root map, passes diffs, linked disposables and disposal to
 * it, and exposes its MacroCollections.
 */
using System;
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Extensions;
using Pro.Loro;

#nullable enable
namespace Pro.Entity;

internal sealed partial class MacrosDocumentDoc : EntityDocumentBase, IMacrosDocumentDoc
{
    private readonly MacrosDocument _entity;

    public MacrosDocumentDoc(LoroDoc doc, ulong peerId) : base(doc, peerId)
    {
        // The ! only removes the nullable warning; GetMap's result is passed on as it is.
        _entity = new MacrosDocument(Doc.GetMap("root".ToLoroContainerIdLike())!);
    }

    public MacrosDocumentDoc(ulong peerId) : this(new LoroDoc(), peerId)
    {}

    protected override void Dispose(bool disposing)
    {
        // Base teardown runs before the entity is disposed, and the entity is disposed only on the
        // disposing path, not from a finalizer.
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

    public IComplexCollection<IMacrosDocument.Types.IMacroCollection> MacroCollections => _entity.MacroCollections;
}
