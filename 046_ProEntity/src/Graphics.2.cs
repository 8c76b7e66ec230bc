/*
 * An entity backed by a LoroMap but with no properties of its own. Map updates only replace the
 * stored map, diffs are ignored, and WhenChangeHappens is a merge of zero sources, which completes
 * without emitting. Dispose releases the current map and every disposable registered through
 * RegisterLinkedDisposable.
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

internal sealed class Graphics : IGraphics,IInternalEntity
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

    /// <summary>
    /// A parameterless instance starts on a new, empty LoroMap of its own.
    /// </summary>
    public Graphics():this(new LoroMap())
    {
    }

    public  Graphics(LoroMap values)
    {
        _map = values;
        _linkedDisposables=new();
        this.WhenChangeHappens=Observable.Merge<Unit>();
    }

    public void Dispose()
    {
        // This disposes whichever map is current, including one swapped in through UpdateMap.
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
