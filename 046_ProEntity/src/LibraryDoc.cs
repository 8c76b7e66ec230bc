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

    public IObservableProperty<Url> Url => _entity.Url;

    public IComplexObservableProperty<ILibrary.Types.IChildType> ChildType => _entity.ChildType;
}
