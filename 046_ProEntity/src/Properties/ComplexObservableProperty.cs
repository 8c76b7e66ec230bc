/*
 * Exposes an entity of type T that is stored as a child map under _key in a LoroMap, and keeps the
 * entity, its map binding and two replaying subjects in step. Set and StageDataModelCorrection
 * swap the entity inside the parent's RunChange. OnDiff, UpdateMap, UpdateMapOnInternalMapUpdate
 * and WriteInto follow the document when the key, the child container or the owning map changes,
 * and they rebind or replace the entity. A child map that is not yet in the document is attached
 * later through _preCommit, which Commit or Connect runs.
 */
using System.Collections;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Common.ErrorReporting;
using Pro.Common.Utility;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Loro;

// ReSharper disable BadGenericArgumentVariance

namespace Pro.Entity.Properties;

internal class ComplexObservableProperty<T> : IComplexObservableProperty<T>, IDisposable, IParent, IChangeSink, IChangeSinkOwner where T : class
{
    private readonly Func<LoroMap, IParent?, T> _deserialize;
    private readonly IEntityScheduler _scheduler;
    private readonly IErrorReporter _errorReporter;
    private readonly ChangeSubject<T> _valueSubject;
    /// <summary>
    /// Carries only a tick from OnChildChanged; WhenAnyValueChanges ignores its payload and uses it
    /// to emit the current value again.
    /// </summary>
    private readonly ChangeSubject<Unit> _valueChildSubject;
    private ChangeSinkLink _changeSink;
    private string _key;
    private LoroMap _map;
    private IParent? _parent;
    /// <summary>
    /// Pending work that attaches a detached child map under _key. Commit or Connect runs it and
    /// clears it, and it is dropped wherever the child is found already in the map or has just been
    /// written.
    /// </summary>
    private Action? _preCommit;
    /// <summary>
    /// The entity last set by StageDataModelCorrection; FollowRemovedKey replaces it even while its
    /// map is still detached.
    /// </summary>
    private IInternalEntity? _stagedCorrection;
    private bool _isDisposed;

    public ComplexObservableProperty(string key, LoroMap map, IInternalValueFactory<T> valueFactory, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null) :
        this(key, map, valueFactory.CreateInstance, scheduler, errorReporter, parent)
    {
    }

    public ComplexObservableProperty(string key, LoroMap map, Func<LoroMap, IParent?, T> createNew, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent? parent = null)
    {
        _key = key;
        _map = map;
        _deserialize = createNew;
        _scheduler = scheduler;
        _errorReporter = errorReporter;
        _parent = parent;

        // Deserialize runs before _valueSubject is assigned; the deferred closure it may set reads
        // Current only when invoked.
        _valueSubject = new ChangeSubject<T>(Deserialize());
        _valueChildSubject = new ChangeSubject<Unit>(Unit.Default);

        if (Current is not IInternalEntity current)
        {
            throw new InvalidOperationException($"{nameof(Value)} is {Current.GetType().FullName ?? "null"} and does not implement {nameof(IInternalEntity)}");
        }

        current.AttachChangeSink(this, string.Empty);
    }

    public void AttachChangeSink(IChangeSink sink, string name)
    {
        _changeSink.Attach(sink, name);
    }

    public void NotifyChangeSink()
    {
        _changeSink.Notify();
    }

    /// <summary>
    /// Republishes a tick, so WhenAnyValueChanges emits the unchanged current value and this
    /// property's own sink is notified.
    /// </summary>
    public void OnChildChanged(string name)
    {
        _valueChildSubject.Publish(Unit.Default, this);
    }

    private void PublishValue(IInternalEntity next)
    {
        next.AttachChangeSink(this, string.Empty);
        _valueSubject.Publish((T)next, this);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    public void ReleaseLinkedDisposables(bool reusable)
    {
        (Current as IInternalEntity)?.ReleaseLinkedDisposables(reusable);
    }

    #region IObservableProperty

    public IObservable<Unit> WhenChangeHappens => WhenAnyValueChanges.ToUnit();

    #endregion

    #region IProperty

    public IObservable<T> WhenValueChanges => _valueSubject;

    /// <summary>
    /// Both subjects replay, so a subscriber gets the current value at once, and again on every
    /// replacement or child change.
    /// </summary>
    public IObservable<T> WhenAnyValueChanges =>
        _valueSubject.CombineLatest(_valueChildSubject).Select(v => v.Item1);

    public T Value => _valueSubject.Value;

    private T Current => _valueSubject.Value;

    public void Set(T value)
    {
        if (value is not IInternalEntity internalEntity)
        {
            throw new InvalidOperationException($"{nameof(value)} is {value?.GetType().FullName ?? "null"} and does not implement {nameof(IInternalEntity)}");
        }

        // The incoming entity is passed along, so a parent that skips the change can dispose it
        // instead.
        _parent.RunChange(_scheduler, () =>
        {
            if (ReferenceEquals(Current, value))
            {
                // Same instance: there is nothing to swap, but a pending deferred attach is still
                // flushed through Commit.
                if (_preCommit != null)
                {
                    Commit();
                }

                return;
            }

            // The slot is refused for a map child, so the new entity is reported and disposed
            // rather than stored.
            if (HoldsRefusedChild())
            {
                _errorReporter.ReportRefusedChild(_key);
                internalEntity.Dispose();
                return;
            }

            var oldValue = (IInternalEntity)Current;
            // The old entity is unhooked from this sink before disposal, so its changes no longer
            // reach this property.
            oldValue.AttachChangeSink(null, string.Empty);
            oldValue.Dispose();

            internalEntity.Connect(this);

            Write(internalEntity);
            // Write has just placed the entity in the map, so an older deferred attach is dropped
            // before Commit runs.
            _preCommit = null;

            PublishValue(internalEntity);
            Commit();
        }, internalEntity);
    }

    private void Write(IInternalEntity internalEntity)
    {
        // An existing child map is written into in place; otherwise the entity's own map is
        // attached as a staged child.
        if (_map.GetChildMap(_key) is { } map)
        {
            internalEntity.WriteInto(map);
        }
        else
        {
            AttachStaged(internalEntity, internalEntity.LoroMap);
        }
    }

    private bool HoldsRefusedChild()
    {
        return _map.IsAttached() && _map.ClassifyChild(_key, new ContainerType.Map()) == ChildOccupant.Refused;
    }

    /// <summary>
    /// Swaps in and publishes an entity without writing it to the document. Its map is attached
    /// only when the next Commit or Connect runs _preCommit.
    /// </summary>
    public void StageDataModelCorrection(T value)
    {
        if (value is not IInternalEntity internalEntity)
        {
            throw new InvalidOperationException($"{nameof(value)} is {value?.GetType().FullName ?? "null"} and does not implement {nameof(IInternalEntity)}");
        }

        _parent.RunChange(_scheduler, () =>
        {
            if (ReferenceEquals(Current, value))
            {
                return;
            }

            var oldValue = (IInternalEntity)Current;
            oldValue.AttachChangeSink(null, string.Empty);
            oldValue.Dispose();

            internalEntity.AttachChangeSink(this, string.Empty);
            _valueSubject.Publish(value, this);

            internalEntity.Connect(this);

            _preCommit = () => AttachStaged(internalEntity, internalEntity.LoroMap);
            _stagedCorrection = internalEntity;
        }, internalEntity);
    }

    public void OnDiff(ReadOnlySpan<PathItem> updatedPaths, Diff diff)
    {
        if (Current is not IInternalEntity current)
        {
            return;
        }

        // An empty path means the diff is about _map itself; only a map diff whose updated keys
        // resolve to this key matters, and it may rewrite _key.
        if (updatedPaths.Length <= 0)
        {
            if (diff is Diff.Map mapDiff && _map.TryResolveUpdatedKey(_key, mapDiff.Diff.Updated, out _key!))
            {
                FollowContainer(current);
            }

            return;
        }

        // Otherwise the first path step must name this key, and the rest of the path is forwarded
        // to the entity.
        if (updatedPaths[0].Index is Pro.Loro.Index.Key(var key) && _map.TryResolveMatchingKey(_key, key, out _key!))
        {
            FollowContainer(current).OnDiff(updatedPaths[1..], diff);
        }
    }

    private IInternalEntity? FollowContainer(IInternalEntity current)
    {
        // Same container id: the entity stays bound, a deferred attach is no longer needed, and
        // the extra handle from GetChildMap is released.
        if (_map.GetChildMap(_key) is { } childMap && childMap.Id() == current.LoroMap.Id())
        {
            _preCommit = null;
            childMap.Dispose();
            return current;
        }

        return Rebind(current, _map.GetChildMap(_key) is { } newMap ? newMap : null);
    }

    private IInternalEntity? Rebind(IInternalEntity current, LoroMap? newMap)
    {
        if (newMap is null)
        {
            return FollowRemovedKey(current);
        }

        _preCommit = null;
        current.UpdateMap(newMap);
        return current;
    }

    private IInternalEntity? FollowRemovedKey(IInternalEntity current)
    {
        // A detached entity that is not a staged correction is still waiting for its deferred
        // attach, so it is kept; otherwise a fresh entity on a new detached map replaces it.
        if (!current.LoroMap.IsAttached() && !ReferenceEquals(current, _stagedCorrection))
        {
            return current;
        }

        _stagedCorrection = null;

        var map = new LoroMap();
        DeferConnect(map);
        return Replace(map);
    }

    private IInternalEntity? Replace(LoroMap map)
    {
        var value = _deserialize(map, this);
        if (value is not IInternalEntity readonlyInternal)
        {
            throw new InvalidOperationException($"{nameof(value)} is {value?.GetType().FullName ?? "null"} and does not implement {nameof(IInternalEntity)}");
        }

        var oldEntity = (IInternalEntity)Current;
        oldEntity.AttachChangeSink(null, string.Empty);
        oldEntity.Dispose();
        PublishValue(readonlyInternal);
        return readonlyInternal;
    }

    /// <summary>
    /// When the owner moves to another map, the key is resolved again and the entity is rebound to
    /// the child found there, or replaced if there is none.
    /// </summary>
    public void UpdateMap(LoroMap map)
    {
        _map = map;
        _key = _map.ResolveCompatibleKey(_key);

        if (Current is IInternalEntity entity)
        {
            Rebind(entity, _map.GetChildMap(_key));
        }
    }

    /// <summary>
    /// Unlike UpdateMap, a missing child leaves the entity untouched.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap map)
    {
        _map = map;
        _key = _map.ResolveCompatibleKey(_key);

        if (Current is not IInternalEntity current)
        {
            return;
        }

        if (_map.GetChildMap(_key) is { } transferred)
        {
            _preCommit = null;
            current.UpdateMapOnInternalMapUpdate(transferred);
        }
    }

    /// <summary>
    /// Writes the current entity into a new owning map; if the slot is refused, the entity is
    /// reported, disposed and replaced by one deserialized from that map.
    /// </summary>
    public void WriteInto(LoroMap map)
    {
        _map = map;
        _key = _map.ResolveCompatibleKey(_key);

        _preCommit = null;

        if (Current is not IInternalEntity current)
        {
            return;
        }

        if (!HoldsRefusedChild())
        {
            Write(current);
            return;
        }

        _errorReporter.ReportRefusedChild(_key);
        current.AttachChangeSink(null, string.Empty);
        current.Dispose();

        if (Deserialize() is IInternalEntity entity)
        {
            PublishValue(entity);
        }
    }

    private T Deserialize()
    {
        // The out parameter may rewrite _key to the compatible key found, and the entry handle is
        // released on return.
        using var nested = _map.ReadCompatibleEntry(_key, out _key!);

        var childMap = nested?.AsLoroMap();
        // With no child map, the entity starts on a fresh detached map whose attach waits for the
        // next Commit or Connect.
        if (childMap is null)
        {
            childMap = new LoroMap();
            DeferConnect(childMap);
        }

        return _deserialize(childMap, this);
    }

    private void DeferConnect(LoroMap detached)
    {
        _preCommit = () =>
        {
            if (Current is not IInternalEntity current)
            {
                return;
            }

            current.Connect(this);
            AttachStaged(current, detached);
        };
    }

    private void AttachStaged(IInternalEntity internalEntity, LoroMap staged)
    {
        _key = _map.ResolveCompatibleKey(_key);
        // A null result means the map refused the child, and the entity keeps its detached map.
        if (_map.AttachStagedChildMap(_key, staged) is { } attached)
        {
            internalEntity.UpdateMapOnInternalMapUpdate(attached);
        }
        else
        {
            _errorReporter.ReportRefusedChild(_key);
        }
    }

    #endregion

    #region IParent

    /// <summary>
    /// Changes from the entity go up to this property's parent; with no parent they run on the
    /// scheduler.
    /// </summary>
    public void RunChangeCore(Action change, IDisposable? incomingEntity)
    {
        _parent.RunChange(_scheduler, change, incomingEntity);
    }

    public void RunChangeCore(Action change, IEnumerable incomingEntities)
    {
        _parent.RunChange(_scheduler, change, incomingEntities);
    }

    public void PerformChangesCore(Action changes)
    {
        _parent.PerformChanges(_scheduler, changes);
    }

    /// <summary>
    /// The deferred attach runs first, and then the commit travels up the parent chain.
    /// </summary>
    public void Commit()
    {
        _preCommit?.Invoke();
        _preCommit = null;
        _parent?.Commit();
    }

    public void Connect(IParent parent)
    {
        _preCommit?.Invoke();
        _preCommit = null;
        _parent = parent;
    }

    #endregion

    protected virtual void Dispose(bool disposing)
    {
        if (_isDisposed || !disposing)
        {
            return;
        }

        (Current as IInternalEntity)?.AttachChangeSink(null, string.Empty);

        if (Current is IDisposable disposable)
        {
            disposable.Dispose();
        }

        // Later Set calls reach DisconnectedParent, which disposes the incoming entity without
        // running the change.
        _parent = DisconnectedParent.Instance;
        _valueChildSubject.Complete();
        _valueSubject.Complete();
        _isDisposed = true;
    }
}
