/*
 * Binds an entity of reference type to a nested LoroMap container stored under one key of a parent
 * map, and publishes both replacements of the entity and edits inside it. The constructor reads
 * the nested container, or creates it when absent, and builds the entity from it with the factory.
 * The entity must implement IInternalEntity, whose WhenChangeHappens feeds a child subject.
 * WhenAnyValueChanges combines the value subject with that child subject, so subscribers hear
 * about a new entity and about changes within the current one. Set, OnDiff and both map-update
 * methods take the same lock, and they keep _map, the entity's container and the child
 * subscription in step.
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

internal class ComplexObservableProperty<T> : IInternalObservableProperty<T> 
  where T : class
{
  private readonly string _key;
  private readonly object _lock = new();
  private readonly Func<LoroMap, T> _deserialize;
  private readonly BehaviorSubject<T> _valueSubject;
  private readonly BehaviorSubject<Unit> _valueChildSubject;

  private IDisposable _valueChildSubscription;
  private bool _isDisposed;
  
  private LoroMap _map;

  public ComplexObservableProperty(string key, LoroMap map, IValueFactory<T> valueFactory)
    : this(key, map, valueFactory.CreateInstance) { }

  public ComplexObservableProperty(string key, LoroMap map, Func<LoroMap, T> createNew)
  {
    _key = key;
    _map = map;
    _deserialize = createNew;
    _valueSubject = new(Deserialize());
    _valueChildSubject = new(Unit.Default);

    // A factory result that is null or lacks IInternalEntity makes construction throw, so every
    // later Value can be assumed to be an entity.
    _valueChildSubscription = Value is IInternalEntity entity
      ? entity.WhenChangeHappens.Subscribe(_ => _valueChildSubject.OnNext(Unit.Default))
      : throw new InvalidOperationException($"{nameof(Value)} is {Value?.GetType().FullName ?? "null"} and does not implement {nameof(IInternalEntity)}");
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
      // Uses reference equality, so setting the same instance writes nothing and commits nothing.
      if (Value == value) return;
      if (value is not IInternalEntity entity) 
        throw new InvalidOperationException($"{nameof(value)} is {value?.GetType().FullName ?? "null"} and does not implement {nameof(IInternalEntity)}");
      // Drops the old child subscription before subscribing to the new entity, so the old entity's
      // edits no longer reach subscribers.
      _valueChildSubscription.Dispose();
      var oldValue = Value as IDisposable;
      _valueChildSubscription = entity.WhenChangeHappens.Subscribe(_ => _valueChildSubject.OnNext(Unit.Default));
      // The parent's inserted container is handed back to the entity, so it then edits the
      // attached map rather than its detached one.
      entity.UpdateMapOnInternalMapUpdate(_map.InsertMapContainer(_key, entity.LoroMap));
      _valueSubject.OnNext(value);
      // The old value is disposed only after subscribers have received the new one.
      oldValue?.Dispose();
      _map.Doc()?.Commit();
    }
  }


  public void OnDiff(ReadOnlySpan<PathItem> updatedPaths, Diff diff)
  {
    lock (_lock)
    {
      // Acts only on paths whose first segment is this property's key, and forwards the rest of
      // the path to the entity.
      if (updatedPaths.Length <= 0) return;
      if (Value is not IInternalEntity internalEntity) return;
      if
      (
          updatedPaths[0].index is Key key
          && key.key == _key
      )
      {
        // If the container is missing it is recreated empty, and the entity rebinds only when the
        // container id differs from its own.
        var map = _map.Get(_key)?.AsLoroMap()
                  ?? _map.InsertMapContainer(_key, new LoroMap());
        if (map.Id() != internalEntity.LoroMap.Id())
          internalEntity.UpdateMap(map);
        internalEntity.OnDiff(updatedPaths[1..], diff);
      }
    }
  }

  /// <summary>
  /// When the new parent has no container under the key, the entity keeps its current map.
  /// </summary>
  public void UpdateMap(LoroMap map)
  {
    lock (_lock)
    {
      _map = map;
      if (Value is not IInternalEntity entity) return;
      var newMap = _map.Get(_key)?.AsLoroMap();
      if (newMap != null)
        entity.UpdateMap(newMap);
    }
  }

  /// <summary>
  /// Same as UpdateMap, but forwards through the entity's UpdateMapOnInternalMapUpdate, which Set
  /// also uses after inserting.
  /// </summary>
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

  private T Deserialize()
  {
    var map = _map.Get(_key)?.AsLoroMap()
              ?? _map.InsertMapContainer(_key, new LoroMap());
    return _deserialize(map);
  }

  /// <summary>
  /// Guarded by _isDisposed so repeated calls do nothing; the property owns its value and disposes
  /// it with the subjects.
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
