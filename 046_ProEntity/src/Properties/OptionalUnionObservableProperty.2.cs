/*
 * Keeps an optional union-typed value that lives as a child map under one key of a parent Loro
 * map, where an IUnionValueFactory turns that child map into a variant instance. The current value
 * sits in a BehaviorSubject, and a second subject ticks whenever the current entity reports a
 * change, so WhenAnyValueChanges fires on both replacement and inner edits. Set writes or deletes
 * the child container and commits. Incoming diffs either go to the existing entity or rebuild the
 * value when the container or selected variant changes. Set, diff handling and map rebinding run
 * under one lock, and a replaced value is disposed only after the new one is published.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Common.Nullability;
using Pro.Common.Utility;
using Pro.Entity.Factory;
using Pro.Loro;

namespace Pro.Entity.Properties;

internal class OptionalUnionObservableProperty<T> : IInternalObservableProperty<T> where T : class
{
    private readonly string _key;
    private readonly BehaviorSubject<T?> _valueSubject;
    /// <summary>
    /// Carries no data; each tick only marks that the current entity changed inside.
    /// </summary>
    private readonly BehaviorSubject<Unit> _valueChildSubject;
    private readonly IUnionValueFactory<T> _valueFactory;
    private readonly object _lock = new();
    /// <summary>
    /// Watches the current entity's change stream; it is Disposable.Empty whenever the value is
    /// null or not an IInternalEntity, and it is swapped each time the value is replaced.
    /// </summary>
    private IDisposable _valueChildSubscription;
    private bool _isDisposed;
    private LoroMap? _map;

    public OptionalUnionObservableProperty(string key, LoroMap map, IUnionValueFactory<T> valueFactory)
    {
        _key = key;
        _map = map;
        _valueFactory = valueFactory;
        // An absent key gives a null initial value; otherwise the factory decides, and it may also
        // return null.
        _valueSubject = new BehaviorSubject<T?>(Deserialize(_map.Get(_key)?.AsLoroMap()));
        _valueChildSubject = new BehaviorSubject<Unit>(Unit.Default);
        _valueChildSubscription =
            Value is IInternalEntity internalEntity ?
                internalEntity.WhenChangeHappens
                    .Subscribe(_ => _valueChildSubject.OnNext(Unit.Default))
                : Disposable.Empty;
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    public IObservable<Unit> WhenChangeHappens => WhenAnyValueChanges.ToUnit();

    public IObservable<T?> WhenValueChanges => _valueSubject;

    /// <summary>
    /// Both sources are BehaviorSubjects, so a subscriber gets the current value at once, then
    /// again on every replacement and on every inner change of the entity.
    /// </summary>
    public IObservable<T?> WhenAnyValueChanges =>
        _valueSubject
            .CombineLatest(_valueChildSubject)
            .Select(v => v.Item1);

    public T? Value => _valueSubject.Value;

    public void Set(T? value)
    {
        lock (_lock)
        {
            // For a class-constrained T this is a reference comparison, so setting the same
            // instance again writes and commits nothing.
            if (Value == value)
            {
                return;
            }

            _valueChildSubscription.Dispose();

            // The old value is captured before publishing and disposed after subscribers have
            // moved to the new one.
            var currentValueDisposable = Value as IDisposable;

            if (value is IInternalEntity internalEntity)
            {
                // InsertMapContainer returns the container attached to the parent, and the entity
                // is rebound to it so its later edits land in the document.
                internalEntity.UpdateMapOnInternalMapUpdate(_map.InsertMapContainer(_key, internalEntity.LoroMap));
                _valueChildSubscription = internalEntity.WhenChangeHappens
                    .Subscribe(_ => _valueChildSubject.OnNext(Unit.Default));
                _valueSubject.OnNext(value);
            }
            else
            {
                // Any value that is not an IInternalEntity, not only null, deletes the key and is
                // published as null.
                _valueChildSubscription = Disposable.Empty;
                _map.Delete(_key);
                _valueSubject.OnNext(null);
            }

            currentValueDisposable?.Dispose();
            
            _map.Doc()?.Commit();
        }
    }

    public void OnDiff(ReadOnlySpan<PathItem> updatedPaths, Diff diff)
    {
        // An empty path means the diff targets the parent map itself; it matters only if this key
        // is among the updated entries, for example when the child map was replaced or removed.
        if (updatedPaths.Length <= 0)
        {
            if (diff is Diff.Map diffMap && diffMap.diff.updated.ContainsKey(_key))
            {
                ApplyMapUpdate([], diff);
            }

            return;
        }

        // For example, the path [Key "shape", Key "radius"] with _key "shape" forwards [Key
        // "radius"], now relative to the child map.
        if (updatedPaths[0].index is Index.Key key && key.key == _key)
        {
            ApplyMapUpdate(updatedPaths[1..], diff);
        }
    }

    private void ApplyMapUpdate(ReadOnlySpan<PathItem> updatedPaths, Diff diff)
    {
        lock (_lock)
        {
           // The child map is re-read from the parent on every diff, because the parent may now
           // hold a different container under the key.
           var map = _map.Get(_key)?.AsLoroMap();
            
            if (map is null)
            {
                if (Value is null)
                {
                    return;
                }

                ClearValue();
                return;
            }
            
            // A deeper edit that does not touch the selection key keeps the variant: the entity is
            // rebound first if its container changed, then handles the diff. A non-entity value
            // falls through to a rebuild.
            if (!updatedPaths.IsEmpty && (updatedPaths[0].index is not Index.Key selectionKeyIndex || selectionKeyIndex.key != _valueFactory.SelectionKey))
            {
                if (Value is IInternalEntity currentValueInternalEntity)
                {
                    if (currentValueInternalEntity.LoroMap.Id() != map.Id())
                    {
                        currentValueInternalEntity.UpdateMap(map);
                    }
                    
                    currentValueInternalEntity.OnDiff(updatedPaths, diff);
                    return;
                }
            }
            
            // Same container, and the selection key still picks the current variant: the current
            // entity handles the diff itself.
            if (Value is IInternalEntity t && t.LoroMap.Id() == map.Id() && !SelectsAnotherVariant(diff))
            {
                t.OnDiff(updatedPaths, diff);
                
                return;
            }
            
            // A rebuild happens here when there is no entity value, the container changed, or the
            // selection key now picks another variant; a factory result of null clears the value.
            var newValue = _valueFactory.CreateInstance(map);

            if (newValue is null)
            {
                if (Value is null)
                {
                    return;
                }
                ClearValue();
                return;
            }
            
            _valueChildSubscription.Dispose();

            var currentValueDisposable = Value as IDisposable;

            _valueChildSubscription = newValue is IInternalEntity newValueInternalEntity ?
                newValueInternalEntity.WhenChangeHappens
                    .Subscribe(_ => _valueChildSubject.OnNext(Unit.Default))
                : Disposable.Empty;
                
            _valueSubject.OnNext(newValue);
            (newValue as IInternalEntity)?.OnDiff(updatedPaths, diff);

            currentValueDisposable?.Dispose();
        }
    }

    /// <summary>
    /// A diff that sets the selection key in the same child map may pick another variant; a probe
    /// built on its own handle of the map tells, and is disposed with it (an entity disposes its
    /// map). A tag the factory does not know counts as another.
    /// </summary>
    private bool SelectsAnotherVariant(Diff diff)
    {
        if (diff is not Diff.Map diffMap || !diffMap.diff.updated.ContainsKey(_valueFactory.SelectionKey))
        {
            return false;
        }

        // Called only after ApplyMapUpdate has found a child map under the key, which the
        // null-forgiving operator relies on.
        using var probe = _valueFactory.CreateInstance(_map.Get(_key)?.AsLoroMap()!) as IDisposable;
        // For example, if Value is a Circle and the tag now names Square, the types differ and the
        // value is rebuilt; an instance that is not IDisposable also leaves the probe null here.
        return probe?.GetType() != Value?.GetType();
    }

    /// <summary>
    /// Follows the same order as Set: unsubscribe, publish null, and only then dispose the old
    /// value.
    /// </summary>
    private void ClearValue()
    {
        _valueChildSubscription.Dispose();

        var currentValueDisposable = Value as IDisposable;

        _valueChildSubscription = Disposable.Empty;
        _valueSubject.OnNext(null);

        currentValueDisposable?.Dispose();
    }

    /// <summary>
    /// The parent map is swapped; the current entity is rebound to the child map in the new parent.
    /// When there is no entity or no child map there, only the reference changes and the value is
    /// neither rebuilt nor cleared.
    /// </summary>
    public void UpdateMap(LoroMap map)
    {
        lock (_lock)
        {
            _map = map;

            if (Value is not IInternalEntity internalEntity)
            {
                return;
            }

            var mapValue = _map.Get(_key)?.AsLoroMap();
                
            if (mapValue is null)
            {
                return;
            }
            internalEntity.UpdateMap(mapValue);
        }
    }
    
    /// <summary>
    /// Walks the same way as UpdateMap but calls the entity's UpdateMapOnInternalMapUpdate; for the
    /// value properties shown here that call only swaps the map, whereas UpdateMap re-reads and may
    /// emit.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap map)
    {
        lock (_lock)
        {
            _map = map;

            if (Value is not IInternalEntity internalEntity)
            {
                return;
            }
            
            var mapValue = _map.Get(_key)?.AsLoroMap();
                
            if (mapValue is null)
            {
                return;
            }
            internalEntity.UpdateMapOnInternalMapUpdate(mapValue);
        }
    }

    private T? Deserialize(LoroMap? map)
    {
        return map is null ? null : _valueFactory.CreateInstance(map);
    }


    /// <summary>
    /// Disposes the current value, the child subscription and both subjects; a second call does
    /// nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!_isDisposed)
        {
            if (disposing)
            {
                if (Value is IDisposable valueDisposable)
                {
                    valueDisposable.Dispose();
                }

                _valueChildSubscription.Dispose();
                _valueChildSubject.Dispose();
                _valueSubject.Dispose();
            }

            _isDisposed = true;
        }
    }
}
