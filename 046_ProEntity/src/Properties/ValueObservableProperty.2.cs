/*
 * Binds one scalar entry of a Loro map to a BehaviorSubject through a pair of converter delegates
 * supplied by subclasses. Set writes the converted value, emits it only when it differs from the
 * current one, and commits the owning document. Remote changes arrive through OnDiff, which
 * re-reads the key only when a diff on this map lists it. UpdateMap rebinds and re-reads, whereas
 * UpdateMapOnInternalMapUpdate only swaps the map reference.
 */
using System.Reactive;
using Pro.Common.Utility;

namespace Pro.Entity.Properties;

using Entity.Extensions;
using Loro;
using System.Reactive.Linq;
using System.Reactive.Subjects;

internal class ValueObservableProperty<T> : IInternalObservableProperty<T>
{
    private readonly string _key;
    private readonly Func<T, LoroValue> _serialize;
    private readonly Func<LoroValue, T> _deserialize;
    private readonly BehaviorSubject<T> _subject;
    private bool _isDisposed;
    private LoroMap? _map;

    public ValueObservableProperty(
        string key, 
        LoroMap map, 
        Func<LoroValue, T> deserialize,
        Func<T, LoroValue> serialize)
    {
        _key = key;
        _serialize = serialize;
        _map = map;
        _deserialize = deserialize;
        _subject = new BehaviorSubject<T>(Deserialize());
    }
    
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }


    public IObservable<Unit> WhenChangeHappens => WhenValueChanges.ToUnit();
    public IObservable<T> WhenValueChanges => _subject;
    
    public T Value => _subject.Value;

    public void Set(T value)
    {
        // The key is written and committed even when the value is unchanged; only the emission is
        // skipped.
        _map.Insert(_key, _serialize(value).AsValueLike());
        
        if (!ValueEquals(value, Value))
        {
            _subject.OnNext(value);
        }
        
        _map.Doc()?.Commit();
    }
    

    public void OnDiff(ReadOnlySpan<PathItem> updatedPaths, Diff diff)
    {
        // Deeper paths belong to nested containers, and a scalar has none, so they are ignored.
        if (updatedPaths.Length <= 0)
        {
            // Derived from the path and its structure, we expect this property to receive a Diff.Map
            if (diff is not Diff.Map mapDiff)
            {
                return;
            }

            if (mapDiff.diff.updated.ContainsKey(_key))
            {
                var newValue = Deserialize();
                
                if (!ValueEquals(newValue, Value))
                {
                    _subject.OnNext(newValue);
                }
            }
        }
    }

    public void UpdateMap(LoroMap map)
    {
        _map = map;
        var value = Deserialize();

        if (!ValueEquals(value, Value))
        {
            _subject.OnNext(value);  
        }
    }
    
    public void UpdateMapOnInternalMapUpdate(LoroMap map)
    {
        _map = map;
    }
    

    private T? Deserialize()
    {
        // When the key is absent, the deserializer receives null, so each converter decides what a
        // missing entry becomes.
        return _deserialize(_map.Get(_key)?.AsValue()!);
    }
    
    
    protected virtual void Dispose(bool disposing)
    {
        if (!_isDisposed)
        {
            if (disposing)
            {
                _subject.Dispose();
            }

            _isDisposed = true;
        }
    }

    public override string ToString()
    {
        return Value?.ToString() ?? "null";
    }

    /// <summary>
    /// Null equals only null; otherwise T's Equals decides. For example, two distinct string
    /// instances "a" and "a" count as equal, so no emission follows.
    /// </summary>
    protected virtual bool ValueEquals(T? a, T? b)
    {
        return a?.Equals(b) ?? b is null;
    }
}
