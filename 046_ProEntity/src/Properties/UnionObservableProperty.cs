/*
 * Keeps a mandatory union-typed value stored as a child map under one key of a parent Loro map;
 * the value is built by an IUnionValueFactory and must be an IInternalEntity. Construction creates
 * the child map when it is missing and falls back to the factory's default variant, so it either
 * ends with an entity value or throws. Replacement and inner changes of the entity both reach
 * WhenAnyValueChanges through CombineLatest of two subjects. Set accepts only entity values, and
 * diffs under the key either go to the current entity or rebuild it when the container or selected
 * variant changes.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Common.Nullability;
using Pro.Common.Utility;
using Pro.Entity.Factory;
using Pro.Loro;
using Index = Pro.Loro.Index;

namespace Pro.Entity.Properties;

internal class UnionObservableProperty<T> : IInternalObservableProperty<T> where T : class
{
    private readonly BehaviorSubject<T> _valueSubject;
    private readonly BehaviorSubject<Unit> _valueChildSubject;
    private readonly string _key;
    private readonly IUnionValueFactory<T> _valueFactory;
    private IDisposable _valueChildSubscription;
    private LoroMap _map;
    private bool _isDisposed;

    public UnionObservableProperty(string key, LoroMap map, IUnionValueFactory<T> valueFactory)
    {
        _key = key;
        _map = map;
        _valueFactory = valueFactory;

        // A missing child map is inserted into the parent here, without a commit, so the value
        // always has a container to bind to.
        var initialMap = map.Get(_key)?.AsLoroMap() ?? map.InsertMapContainer(_key, new LoroMap());
        _valueSubject = new BehaviorSubject<T>(Deserialize(initialMap));
        _valueChildSubject = new BehaviorSubject<Unit>(Unit.Default);

        // A factory result that is null or not an IInternalEntity makes the constructor throw,
        // naming the offending type.
        if (Value is not IInternalEntity valueEntity)
        {
            throw new InvalidOperationException($"{nameof(Value)} is {Value?.GetType().FullName ?? "null"} and does not implement {nameof(IInternalEntity)}");
        }
        
        _valueChildSubscription =
            valueEntity
                .WhenChangeHappens
                .Select(_ => Unit.Default)
                .Subscribe(_valueChildSubject);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    public IObservable<Unit> WhenChangeHappens => WhenAnyValueChanges.ToUnit();

    public IObservable<T> WhenValueChanges => _valueSubject;

    public IObservable<T> WhenAnyValueChanges =>
        _valueSubject
            .CombineLatest(_valueChildSubject)
            .Select(v => v.Item1);

    public T Value => _valueSubject.Value;

    /// <summary>
    /// Same-instance sets and any value that is not an IInternalEntity, including null, return
    /// without change.
    /// </summary>
    public void Set(T value)
    {
        if (value == Value)
        {
            return;
        }

        if (value is IInternalEntity internalEntity)
        {
            // The old entity is disposed before the new one is published.
            if (_valueSubject.Value is IInternalEntity valueInternalEntity)
            {
                valueInternalEntity.Dispose();
            }
            
            _valueChildSubscription.Dispose();
            _valueChildSubscription = 
                internalEntity
                    .WhenChangeHappens
                    .Select(_ => Unit.Default)
                    .Subscribe(_valueChildSubject);


           _valueSubject.OnNext(value);
            // Only after publishing is the entity rebound to the container that the parent returns
            // for its map, and then the document is committed.
            internalEntity.UpdateMapOnInternalMapUpdate(_map.InsertMapContainer(_key, internalEntity.LoroMap));
            _map.Doc()?.Commit();
        }
    }


    public void OnDiff(ReadOnlySpan<PathItem> updatedPaths, Diff diff)
    {
        // Unlike the optional variant, a diff on the parent map itself is ignored; only paths that
        // start with this key are handled.
        if (updatedPaths.Length <= 0)
        {
            return;
        }

        if (updatedPaths[0].index is Index.Key key && key.key == _key)
        {
            OnDiffAffectingMe(updatedPaths[1..], diff);
        }
    }

    public void UpdateMap(LoroMap map)
    {
        _map = map;

        if (Value is not IInternalEntity internalValue)
        {
            return;
        }

        var mapValue = _map.Get(_key)?.AsLoroMap();
                
        if (mapValue is null)
        {
            return;
        }
        internalValue.UpdateMap(mapValue);
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap map)
    {
        _map = map;

        if (Value is not IInternalEntity internalValue)
        {
            return;
        }
            
        var mapValue = _map.Get(_key)?.AsLoroMap();
                
        if (mapValue is null)
        {
            return;
        }
        internalValue.UpdateMapOnInternalMapUpdate(mapValue);
    }


    private void OnDiffAffectingMe(ReadOnlySpan<PathItem> updatedPaths, Diff diff)
    {
        // The rebuild branch takes diffs that end at the child map, start with a non-key step, or
        // start with the selection key; other key paths are plain inner edits.
        if (updatedPaths.IsEmpty || updatedPaths[0].index is not Index.Key selectionKeyIndex || selectionKeyIndex.key == _valueFactory.SelectionKey)
        {
            // The child map is recreated if absent, so the branch always has a container to build
            // from.
            var map = _map.Get(_key)?.AsLoroMap() ?? _map.InsertMapContainer(_key, new LoroMap());
            
            if (Value is IInternalEntity valueInternalEntity)
            {
                if (valueInternalEntity.LoroMap.Id() == map.Id() && !SelectsAnotherVariant(diff))
                {
                    valueInternalEntity.OnDiff(updatedPaths, diff);   
                    return;
                }
                // The current entity is disposed whenever it is not kept, before the replacement
                // is created.
                valueInternalEntity.Dispose();
            }

            var newValue = _valueFactory.CreateInstance(map);
            newValue.ThrowWhenNull();
            
            _valueChildSubscription.Dispose();
            _valueChildSubscription = 
                newValue is IInternalEntity newValueInternalEntity ?
                        newValueInternalEntity
                            .WhenChangeHappens
                            .Subscribe(_ => _valueChildSubject.OnNext(Unit.Default))
                    : 
                        Disposable.Empty;

            _valueSubject.OnNext(newValue);
        }
        else
        {
            if (Value is IInternalEntity internalValue)
            {
                // A replaced child container is rebound before the entity applies the diff, so the
                // diff is read against the new map.
                var map = _map.Get(_key)?.AsLoroMap() ?? _map.InsertMapContainer(_key, new LoroMap());
                
                if (map.Id() != internalValue.LoroMap.Id())
                {
                    internalValue.UpdateMap(map);
                }
                
                internalValue.OnDiff(updatedPaths, diff);
            }
        }
    }

    /// <summary>
    /// A diff that sets the selection key in the same child map may pick another variant; a probe
    /// built on its own handle of the map tells, and is disposed with it (an entity disposes its
    /// map). A tag the factory does not know keeps the value.
    /// </summary>
    private bool SelectsAnotherVariant(Diff diff)
    {
        if (diff is not Diff.Map mapDiff || !mapDiff.Diff.Updated.ContainsKey(_valueFactory.SelectionKey))
        {
            return false;
        }

        using var probe = _valueFactory.CreateInstance(_map.Get(_key)?.AsLoroMap()!) as IDisposable;
        // For example, a tag the factory cannot resolve yields a null probe and returns false, so
        // the existing variant stays.
        return probe is not null && probe.GetType() != Value.GetType();
    }

    /// <summary>
    /// The default variant covers a child map whose content the factory cannot map to a variant,
    /// such as a freshly created empty one.
    /// </summary>
    private T Deserialize(LoroMap map)
    {
        return _valueFactory.CreateInstance(map) ?? _valueFactory.CreateDefault(map);
    }
    
    /// <summary>
    /// Disposes the subscription, the child subject, the current value and the value subject; a
    /// second call does nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!_isDisposed)
        {
            if (disposing)
            {
                _valueChildSubscription.Dispose();
                _valueChildSubject.Dispose();
                (Value as IDisposable)?.Dispose();
                _valueSubject.Dispose();
            }

            _isDisposed = true;
        }
    }
}
