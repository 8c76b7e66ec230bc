/*
 * Binds an entity that may be absent to a nested LoroMap container under one key of a parent map.
 * Unlike the required variant, a missing container yields a null value, and nothing is created at
 * construction. Set either inserts the entity's map or deletes the key, and OnDiff follows remote
 * changes by building, dropping or rebinding the entity as the container appears, disappears or is
 * replaced. WhenAnyValueChanges merges replacements with edits inside the current entity, and
 * every mutating method runs under one lock.
 */
namespace Pro.Entity.Properties;

using System;
using Common.Utility;
using Factory;
using Loro;
using Loro.Index;
using System.Reactive;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using System.Reactive.Disposables;

internal class OptionalComplexObservableProperty<T> : IInternalObservableProperty<T> 
  where T : class
{
  private readonly string _key;
  private readonly object _lock = new();
  private readonly BehaviorSubject<T> _valueSubject;
  private readonly BehaviorSubject<Unit> _valueChildSubject;
  private readonly Func<LoroMap, T> _valueFactory;

  private IDisposable _valueChildSubscription;
  private bool _isDisposed;
  
  private LoroMap _map;

  public OptionalComplexObservableProperty(string key, LoroMap map, IValueFactory<T> valueFactory)
    : this(key, map, valueFactory.CreateInstance) { }

  public OptionalComplexObservableProperty(string key, LoroMap map, Func<LoroMap, T> valueFactory)
  {
    _key = key;
    _map = map;
    _valueFactory = valueFactory;
    // A missing key gives a null starting value, and the factory is not called.
    _valueSubject = new(Deserialize(_map.Get(_key)?.AsLoroMap()));
    _valueChildSubject = new(Unit.Default);
    // Disposable.Empty stands in when there is no entity, so the subscription can always be
    // disposed without a null check.
    _valueChildSubscription = Value is IInternalEntity entity
      ? entity.WhenChangeHappens.Subscribe(_ => _valueChildSubject.OnNext(Unit.Default))
      : Disposable.Empty;
  }

  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  public IObservable<Unit> WhenChangeHappens => WhenAnyValueChanges.ToUnit();
  public IObservable<T> WhenValueChanges => _valueSubject;
  public IObservable<T> WhenAnyValueChanges => _valueSubject.CombineLatest(_valueChildSubject).Select(v => v.Item1);
  public T Value => _valueSubject.Value;

  public void Set(T value)
  {
    lock (_lock)
    {
      // Reference equality, so passing the current instance, or null when already null, returns
      // without writing.
      if (Value == value) return;
      
      _valueChildSubscription.Dispose();
      var oldValue = Value as IDisposable;

      // Any value that is not an IInternalEntity, null included, deletes the key and publishes
      // null.
      if (value is IInternalEntity entity)
      {
        // The entity is rebound to the container that the parent returns after insertion.
        entity.UpdateMapOnInternalMapUpdate(_map.InsertMapContainer(_key, entity.LoroMap));
        _valueChildSubscription = entity.WhenChangeHappens.Subscribe(_ => _valueChildSubject.OnNext(Unit.Default));
        _valueSubject.OnNext(value);
      }
      else
      {
        _valueChildSubscription = Disposable.Empty;
        _map.Delete(_key);
        _valueSubject.OnNext(null);
      }

      // Disposes the old value only after the new value or null has been published.
      oldValue?.Dispose();

      _map.Doc()?.Commit();
    }
  }

  public void OnDiff(ReadOnlySpan<PathItem> updatedPaths, Diff diff)
  {
    lock (_lock)
    {
      // An empty path means the change is on the parent map itself, so it is relevant only when
      // this key is among the updated entries.
      if (updatedPaths.Length <= 0)
      {
        if (diff is not Diff.Map map || !map.diff.updated.ContainsKey(_key))
          return;

        var lmap = _map.Get(_key)?.AsLoroMap();
        if
        (
          lmap == null
          && Value == null
        )
          return;

        // If the value was null and a container now exists, a new entity is built from it; for
        // example, a remote peer adding the key makes Value go from null to a fresh entity.
        if (_valueSubject.Value == null)
        {
          _valueChildSubscription.Dispose();
          _valueSubject.OnNext(Deserialize(lmap));
          _valueChildSubscription = Value is IInternalEntity entity
            ? entity.WhenChangeHappens.Subscribe(_ => _valueChildSubject.OnNext(Unit.Default))
            : Disposable.Empty;
        }
        else if (lmap == null)
        {
          _valueChildSubscription.Dispose();
          var disposable = Value as IDisposable;
          _valueChildSubscription = Disposable.Empty;
          _valueSubject.OnNext(null);
          disposable?.Dispose();
        }
        else
        {
          // Both sides exist, so the entity rebinds only when the container id has changed.
          if (Value is IInternalEntity e && e.LoroMap.Id() != lmap.Id())
            e.UpdateMap(lmap);
        }
      }
      else if (updatedPaths[0].index is Key key && key.key == _key)
      {
        var lmap = _map.Get(_key)?.AsLoroMap();
        if
        (
          lmap == null
          && Value == null
        )
          return;

        if (_valueSubject.Value == null)
        {
          _valueChildSubscription.Dispose();
          _valueSubject.OnNext(Deserialize(lmap));
          _valueChildSubscription = Value is IInternalEntity entity
            ? entity.WhenChangeHappens.Subscribe(_ => _valueChildSubject.OnNext(Unit.Default))
            : Disposable.Empty;
          // A freshly built entity also receives the rest of the path, so the change that created
          // it is applied as well.
          if (_valueSubject.Value is IInternalEntity e) 
            e.OnDiff(updatedPaths[1..], diff);
        }
        else if (lmap == null)
        {
          _valueChildSubscription.Dispose();
          var disposable = Value as IDisposable;
          _valueChildSubscription = Disposable.Empty;
          _valueSubject.OnNext(null);
          disposable?.Dispose();
        }
        else
        {
          if (_valueSubject.Value is IInternalEntity e)
          {
            if (lmap.Id() != e.LoroMap.Id())
              e.UpdateMap(lmap);
            // After any rebinding, the remaining path is forwarded to the entity.
            e.OnDiff(updatedPaths[1..], diff);
          }
        }
      }
    }
  }

  public void UpdateMap(LoroMap map)
  {
    lock (_lock)
    {
      _map = map;
      // With no entity bound, only the parent reference is updated.
      if (Value is not IInternalEntity entity) return;
      var newMap = _map.Get(_key)?.AsLoroMap();
      if (newMap != null)
        entity.UpdateMap(newMap);
    }
  }

  public void UpdateMapOnInternalMapUpdate(LoroMap map)
  {
    lock (_lock)
    {
      _map = map;
      if (Value is not IInternalEntity entity) return;
      var newMap = _map.Get(_key)?.AsLoroMap();
      if (newMap != null)
        entity.UpdateMapOnInternalMapUpdate(newMap);
    }
  }

  /// <summary>
  /// Returns null for a missing container; otherwise the factory builds the entity.
  /// </summary>
  private T Deserialize(LoroMap map)
    => map != null
      ? _valueFactory(map)
      : null;

  /// <summary>
  /// Runs once because of _isDisposed; it disposes the current value, which may be null, together
  /// with the subscription and subjects.
  /// </summary>
  protected virtual void Dispose(bool disposing)
  {
    if (!_isDisposed)
    {
      if (disposing)
      {
        (Value as IDisposable)?.Dispose();
        _valueChildSubscription.Dispose();
        _valueChildSubject.Dispose();
        _valueSubject.Dispose();
      }
      _isDisposed = true;
    }
  }
}
