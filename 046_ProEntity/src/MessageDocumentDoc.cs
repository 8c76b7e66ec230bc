/*
 * Hosts a MessageDocument on a LoroDoc's root map, passes diffs, linked disposables and disposal
 * to it, and exposes its Messages collection.
 */
using System;
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Extensions;
using Pro.Loro;

#nullable enable
namespace Pro.Entity;

internal sealed class MessageDocumentDoc : EntityDocumentBase, IMessageDocumentDoc
{
    private readonly MessageDocument _entity;

    public MessageDocumentDoc(LoroDoc doc, ulong peerId) : base(doc, peerId)
    {
        _entity = new MessageDocument(Doc.GetMap("root".ToLoroContainerIdLike())!);
    }

    /// <summary>
    /// Starts from a new LoroDoc and reads the root map from that.
    /// </summary>
    public MessageDocumentDoc(ulong peerId) : this(new LoroDoc(), peerId)
    {}

    protected override void Dispose(bool disposing)
    {
        // Base disposal runs first; the entity is disposed only when the method is called with
        // disposing set to true.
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

    public IComplexCollection<IMessage> Messages => _entity.Messages;
}
