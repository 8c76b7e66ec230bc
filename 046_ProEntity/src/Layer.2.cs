/*
 * An entity backed by a LoroMap but with no properties of its own. Map updates only replace the
 * stored map, OnDiff does nothing, and WhenChangeHappens is a merge of zero sources, which
 * completes without ever emitting. Dispose releases the current map and the linked disposables.
 */
using System;
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Properties;
using Pro.Entity.Extensions;
using Pro.Loro;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace Pro.Entity;

#region IEntity

internal sealed class Layer : ILayer,IInternalEntity
{
    private LoroMap _map;
    private CompositeDisposable _linkedDisposables;
    public LoroMap LoroMap => _map;
    public void UpdateMap(LoroMap value)
    {
        _map=value;
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        _map=value;
    }

    public Layer():this(new LoroMap())
    {
    }

    public  Layer(LoroMap values)
    {
        _map = values;
        _linkedDisposables=new();
        // Merge with no sources gives an empty stream, so subscribers to this layer see completion
        // and no changes.
        this.WhenChangeHappens=Observable.Merge<Unit>();
    }

    public void Dispose()
    {
        // This disposes whichever map is current, including one supplied later through UpdateMap.
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    public void OnDiff(ReadOnlySpan<PathItem> path,Diff diff)
    {
    }
    public void RegisterLinkedDisposable(IDisposable disposable)
    {
        _linkedDisposables.Add(disposable);
    }

    public IObservable<Unit> WhenChangeHappens { get; }
}
#endregion

#region IFactory

#endregion

#region Extension

#endregion
