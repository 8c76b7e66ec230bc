/*
 * Keeps an optional child entity of type T bound to a nested Loro map under one key of a parent
 * map, and exposes it as observables. Program changes come through Set or
 * StageDataModelCorrection, both run inside the parent's RunChange; document changes come through
 * OnDiff, UpdateMap, UpdateMapOnInternalMapUpdate and WriteInto, which rebind or replace the held
 * value to match the container. A staged correction is a deferred container write kept in
 * _preCommit: Commit or Connect runs it, while a direct Set, an incoming diff or a rebind discards
 * it.
 */
using System;
using System.Collections;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Loro;
using Pro.Common.ErrorReporting;
using Pro.Common.Utility;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
namespace Pro.Entity.Properties;

internal partial class OptionalComplexObservableProperty<T> : IDisposable, IChangeSink, IInternalProperty
    where T :  class
{
    public OptionalComplexObservableProperty(string key, LoroMap map, IInternalValueFactory<T> valueFactory, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        this(key, map, valueFactory.CreateInstance, scheduler, errorReporter, parent)
    {
    }
    public OptionalComplexObservableProperty(string key, LoroMap map, Func<LoroMap, IParent, T> valueFactory, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null)
    {
        _map = map;
        _valueFactory = valueFactory;
        _scheduler = scheduler;
        _errorReporter = errorReporter;
        _parent = parent;
        // ReadCompatibleEntry writes the key it actually found into _key; the entry handle is
        // disposed once the initial value has been built from it.
        using (ValueOrContainer? value = map.ReadCompatibleEntry(key, out _key))
        {
            _valueSubject = new(Deserialize(value?.AsLoroMap()), true);
            _valueChildSubject = new(Unit.Default, true);
            // Makes this property the change sink of the initial child, so edits inside the child
            // reach OnChildChanged.
            AttachChild(Current);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
    public void ReleaseLinkedDisposables(bool reusable) => (Current as IInternalEntity)?.ReleaseLinkedDisposables(reusable);
    public IObservable<Unit> WhenChangeHappens => WhenAnyValueChanges.ToUnit();
    public void AttachChangeSink(IChangeSink sink, string name) => _changeSink.Attach(sink, name);
    public void NotifyChangeSink() => _changeSink.Notify();
    /// <summary>
    /// Publishing a Unit makes WhenAnyValueChanges re-emit the unchanged held value, so subscribers
    /// also see edits made inside the child.
    /// </summary>
    public void OnChildChanged(string name) => _valueChildSubject.Publish(Unit.Default, this);
    private void PublishValue(T? value) => _valueSubject.Publish(value, this);
    private void AttachChild(object? value) => (value as IInternalEntity)?.AttachChangeSink(this, string.Empty);
    private void DetachChild() => (Current as IInternalEntity)?.AttachChangeSink(null, string.Empty);
    public IObservable<T?> WhenValueChanges => _valueSubject;
    public IObservable<T?> WhenAnyValueChanges => _valueSubject.CombineLatest(_valueChildSubject).Select(v => v.Item1);
    public T? Value => _valueSubject.Value;
    private T? Current => _valueSubject.Value;
    public void Set(T? value)
    {
        _parent.RunChange(_scheduler, () =>
        {
            // The comparison is by reference; setting the same instance writes nothing to the
            // container.
            if (Current == value)
            {
                // Flush any staged correction.
                if (_preCommit != null) Commit();
                return;
            }
            // On an incompatible value at the key the refusal is reported; a non-null value is
            // then disposed and dropped, keeping the old one, while null goes on so the value can
            // still be cleared in memory.
            if (HoldsRefusedChild())
            {
                _errorReporter.ReportRefusedChild(_key);
                if (value != null)
                {
                    if (value is IDisposable disposable) disposable.Dispose();
                    return;
                }
            }
            // The old child is detached and disposed before the new one is connected, written and
            // attached, so only one child at a time feeds this sink.
            DetachChild();
            (Current as IDisposable)?.Dispose();
            (value as IInternalEntity)?.Connect(this);
            Write(value);
            if (value is IInternalEntity entity) AttachChild(entity);
            PublishValue(value);
            // The change is already visible; discard any staged correction and publish immediately.
            _preCommit = null;
            Commit();
        }, value as IDisposable);
    }
    /// <summary>
    /// An entity is written into the existing child map if one is there, else a new map container
    /// is inserted from its own LoroMap and the entity rebound to it; null or a non-entity removes
    /// the key.
    /// </summary>
    private void Write(T? value)
    {
        if (value is IInternalEntity entity)
        {
            LoroMap? candidateMap = _map.GetChildMap(_key);
            if (candidateMap != null)
            {
                entity.WriteInto(candidateMap);
            }
            else
            {
                entity.UpdateMapOnInternalMapUpdate(_map.InsertMapContainer(_key, entity.LoroMap));
            }
        }
        else
        {
            // Skip removal when the container holds an incompatible value (Refused).
            if (!HoldsRefusedChild())
                _map.RemoveChild(_key);
        }
    }
    private bool HoldsRefusedChild() => _map.IsAttached() && _map.ClassifyChild(_key, new ContainerType.Map()) == ChildOccupant.Refused;
    /// <summary>
    /// Unlike Set, the value is swapped and published at once but the container write waits in
    /// _preCommit until Commit or Connect, and nothing here commits; a refused key found then is
    /// only reported.
    /// </summary>
    public void StageDataModelCorrection(T? value)
    {
        _parent.RunChange(_scheduler, () =>
        {
            if (Current == value) return;

            DetachChild();
            (Current as IDisposable)?.Dispose();
            if (value is IInternalEntity entity)
            {
                AttachChild(entity);
                PublishValue(value);
                entity.Connect(this);
                _preCommit = () =>
                {
                    LoroMap? attachedMap = _map.AttachStagedChildMap(_key, entity.LoroMap);
                    if (attachedMap != null) entity.UpdateMapOnInternalMapUpdate(attachedMap);
                    else _errorReporter.ReportRefusedChild(_key);
                };
            }
            else
            {
                PublishValue(null);
                _preCommit = () => _map.RemoveChild(_key);
            }
        }, value as IDisposable);
    }
    public void OnDiff(ReadOnlySpan<PathItem> updatedPaths, Diff diff)
    {
        // An empty path means the diff is on this map itself, so only an update touching our key
        // matters; otherwise the first path segment must name our key, and either match may
        // re-resolve _key.
        if (updatedPaths.Length == 0)
        {
            // Diff on the entity's own level: does it touch this value's key?
            if (diff is Diff.Map mapDiff && _map.TryResolveUpdatedKey(_key, mapDiff.Diff.Updated, out _key))
            {
                _preCommit = null;
                FollowContainer();
            }
        }
        else
        {
            if (updatedPaths[0].Index is Pro.Loro.Index.Key(string keyString) && _map.TryResolveMatchingKey(_key, keyString, out _key))
            {
                // Discard any staged correction, follow the current container
                // and pass the rest of the diff on to the child.
                _preCommit = null;
                FollowContainer();
                (Current as IInternalEntity)?.OnDiff(updatedPaths[1..], diff);
            }
        }
    }
    /// <summary>
    /// Brings the held value in line with the container content, unless the value
    /// is still bound to the very map now held at our key.
    /// </summary>
    private void FollowContainer()
    {
        LoroMap? containerMap = _map.GetChildMap(_key);
        // Comparing container ids avoids rebuilding the child when a diff arrives for the map it
        // is already bound to; the extra handle fetched for the check is disposed since it is not
        // kept.
        if (containerMap != null && Current is IInternalEntity current && current.LoroMap.Id() == containerMap.Id())
        {
            // Still attached to the very same container.
            containerMap.Dispose();
            return;
        }
        Rebind(containerMap);
    }
    /// <summary>
    /// A map plus a live entity rebinds that entity in place; no map and no value does nothing; any
    /// other case, e.g. a map arriving while the value is null, replaces the value with a freshly
    /// deserialized one, null when there is no map.
    /// </summary>
    private void Rebind(LoroMap? innerMap)
    {
        if (innerMap != null && Current is IInternalEntity current)
        {
            current.UpdateMap(innerMap);
        }
        else if (innerMap == null && Current == null)
        {
            return;
        }
        else
        {
            DetachChild();
            ((Current as IDisposable))?.Dispose();
            T? deserialized = Deserialize(innerMap);
            PublishValue(deserialized);
            AttachChild(deserialized);
        }
    }
    /// <summary>
    /// Switches to a new parent map: the key is re-resolved against it, staged work is dropped, and
    /// the child follows whatever that map now holds, possibly being replaced.
    /// </summary>
    public void UpdateMap(LoroMap map)
    {
        _map = map;
        _key = _map.ResolveCompatibleKey(_key);
        _preCommit = null;
        Rebind(_map.GetChildMap(_key));
    }
    /// <summary>
    /// Lighter than UpdateMap: only an existing entity with a child map present is rebound;
    /// otherwise the held value and any staged correction stay untouched.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap map)
    {
        _map = map;
        _key = _map.ResolveCompatibleKey(_key);
        if (Current is IInternalEntity entity)
        {
            LoroMap? candidateMap = _map.GetChildMap(_key);
            if (candidateMap != null)
            {
                _preCommit = null;
                entity.UpdateMapOnInternalMapUpdate(candidateMap);
            }
        }
    }
    /// <summary>
    /// Moves onto a fresh map and writes the held value into it; if the key there is refused, the
    /// value is reported, disposed and published as null instead.
    /// </summary>
    public void WriteInto(LoroMap map)
    {
        _map = map;
        _key = _map.ResolveCompatibleKey(_key);
        // Rebinding to a fresh map supersedes any staged correction.
        _preCommit = null;
        // Never overwrite a key holding an incompatible value (Refused).
        if (!HoldsRefusedChild())
        {
            Write(Current);
        }
        else
        {
            _errorReporter.ReportRefusedChild(_key);
            if (Current == null)
                return;
            DetachChild();
            (Current as IDisposable)?.Dispose();
            PublishValue(null);
        }
    }
    public void RunChangeCore(Action change, IDisposable? incomingEntity)
        => _parent.RunChange(_scheduler, change, incomingEntity);
    public void RunChangeCore(Action change, IEnumerable? incomingEntities)
        => _parent.RunChange(_scheduler, change, incomingEntities);
    public void PerformChangesCore(Action changes) => _parent.PerformChanges(_scheduler, changes);
    /// <summary>
    /// The staged action runs before the parent commits, so a deferred container write lands in the
    /// same commit.
    /// </summary>
    public void Commit()
    {
        _preCommit?.Invoke();
        _preCommit = null;
        _parent?.Commit();
    }
    public void Connect(IParent parent)
    {
        // Settle any staged correction before rebinding to the new parent.
        _preCommit?.Invoke();
        _preCommit = null;
        _parent = parent;
    }
    private T? Deserialize(LoroMap? map) => map != null ? _valueFactory(map, this) : default;
    /// <summary>
    /// Guarded by _isDisposed so repeated calls do nothing; afterwards the parent is
    /// DisconnectedParent.Instance and both subjects are completed, ending every observable exposed
    /// here.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!_isDisposed)
        {
            if (disposing)
            {
                (Current as IDisposable)?.Dispose();
                DetachChild();
                _parent = DisconnectedParent.Instance;
                _valueChildSubject.Complete();
                _valueSubject.Complete();
            }
            _isDisposed = true;
        }
    }
}
