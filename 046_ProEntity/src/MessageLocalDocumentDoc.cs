/*
 * Hosts a MessageLocalDocument on a LoroDoc's root map, forwards diffs, linked disposables and
 * disposal to it, and exposes its Messages.
 */
using System;
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Extensions;
using Pro.Loro;

#nullable enable
namespace Pro.Entity;

internal sealed class MessageLocalDocumentDoc : EntityDocumentBase, IMessageLocalDocumentDoc
{
    private readonly MessageLocalDocument _entity;

    public MessageLocalDocumentDoc(LoroDoc doc, ulong peerId) : base(doc, peerId)
    {
        // The root map is taken from the doc under the key "root"; the ! only quiets the nullable
        // check.
        _entity = new MessageLocalDocument(Doc.GetMap("root".ToLoroContainerIdLike())!);
    }

    public MessageLocalDocumentDoc(ulong peerId) : this(new LoroDoc(), peerId)
    {}

    protected override void Dispose(bool disposing)
    {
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

    /// <summary>
    /// The entity keeps the disposable and releases it when the entity itself is disposed.
    /// </summary>
    public override void RegisterLinkedDisposable(IDisposable disposable)
    {
        _entity.RegisterLinkedDisposable(disposable);
    }

    public IComplexCollection<ILocalMessage> Messages => _entity.Messages;
}
