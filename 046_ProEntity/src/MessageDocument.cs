/*
 * Wraps a LoroMap as a document holding one keyed collection of messages, whose entries
 * EntityFactory builds. Map swaps, diffs and disposal are passed to that collection, and its
 * change stream is the document's WhenChangeHappens.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Loro;

#nullable enable
namespace Pro.Entity;

internal sealed class MessageDocument : IMessageDocument
{
    public LoroMap LoroMap => _map;

    public void UpdateMap(LoroMap value)
    {
        _map = value;
        Messages_.UpdateMap(_map);
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        _map = value;
        Messages_.UpdateMapOnInternalMapUpdate(_map);
    }
    public MessageDocument() : this(new LoroMap())
    {}

    public MessageDocument(LoroMap values)
    {
        // Set first, since Messages_ is built from LoroMap, which returns this field.
        _map = values;
        Messages_ = new MapCollection<IMessage>(LoroMap, "messages__2", new EntityFactory());
        _linkedDisposables = new CompositeDisposable();
        WhenChangeHappens = Observable.Merge(
            Messages_.WhenChangeHappens
        );
    }

    public void Dispose()
    {
        Messages_.Dispose();
        // The map is disposed after the collection; linked disposables go last.
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    /// <summary>
    /// The diff and its path go to the collection unchanged.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Messages_.OnDiff(path, diff);
    }

    public void RegisterLinkedDisposable(IDisposable disposable)
    {
        _linkedDisposables.Add(disposable);
    }

    public IObservable<Unit> WhenChangeHappens { get; }

    private LoroMap _map;
    private CompositeDisposable _linkedDisposables;
    private MapCollection<IMessage> Messages_;

    public IComplexCollection<IMessage> Messages => Messages_;
}
