/*
 * Exposes one key of a Loro map as an observable value: each new subscriber first receives the
 * current Value, then every value passed to OnNext. OnDiff routes incoming diffs: a diff on the
 * map itself triggers OnChange when its updated entries include the key, while a path that starts
 * with the key goes to OnUpdateReceived. UpdateMap swaps the backing map and, if the current value
 * is an internal entity, points it at the nested map under the key. Observers live in a locking
 * list that disposal releases.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using Pro.Common.Collections.Concurrency.Locking;
using Pro.Entity.Properties;
using Pro.Loro;
using Pro.Loro.Index;

namespace Pro.Entity.Helper;

internal abstract partial class LoroBackedBehaviorSubject<T>
    : IObservable<T>,
        IDisposable,
        IDiffReceiver,
        IReceiveMapUpdates
{
    public abstract T Value { get; }
    protected ILoroMap Map { get; private set; } = null!;
    protected string Key { get; }
    public void OnDiff(ReadOnlySpan<PathItem> updatedPaths, Diff diff)
    {
        // An empty path means the diff targets this map directly, so only a map diff whose updated
        // entries contain Key matters here.
        if(updatedPaths.Length <= 0)
        {
            if (diff is Diff.Map { diff.updated: var map } && map.ContainsKey(Key))
                OnChange();
            return;
        }

        var first = updatedPaths[0];
        // When the first path element names this key, the rest of the path is forwarded; for
        // example, a path of this key followed by 3 becomes just 3.
        if (first.index is Key { key: var key } && key == Key)
        {
            OnUpdateReceived(updatedPaths.Slice(1), diff);
        }
    }

    protected abstract void OnUpdateReceived(ReadOnlySpan<PathItem> updatedPaths, Diff diff);

    public abstract void OnChange();

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    private readonly LockingList<IObserver<T>> _observers
        = new LockingList<IObserver<T>>();

    public IDisposable Subscribe(IObserver<T> observer)
    {
        // The observer is added before the current Value is pushed, so it starts from the present
        // state the way a behavior subject does.
        _observers.Add(observer);
        observer.OnNext(Value);

        return new Subscription(this, observer);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            _observers.Dispose();
        }
    }

    public void UpdateMap(ILoroMap map)
    {
        // The same map reference means nothing changed, so the entity is not rebound.
        if (map == Map)
            return;

        Map = map;

        // Only entity values need rebinding; if the key is missing or does not hold a map, the
        // entity keeps its old LoroMap.
        if (Value is not IInternalEntity internalEntity)
            return;
        if (Map.Get(Key)?.AsLoroMap() is { } m)
            internalEntity.LoroMap = m;
    }

    private void Unsubscribe(IObserver<T> observer)
        => _observers.Remove(observer);

    protected void OnNext(T value)
    {
        foreach(var observer in _observers)
            observer.OnNext(value);
    }

    private sealed class Subscription : IDisposable
    {
        private LoroBackedBehaviorSubject<T> _subject;
        private IObserver<T> _observer;

        public Subscription(LoroBackedBehaviorSubject<T> subject, IObserver<T> observer)
        {
            _subject = subject;
            _observer = observer;
        }

        public void Dispose()
        {
            // The exchange makes Dispose idempotent: only the first call gets the observer and
            // unsubscribes, and later or concurrent calls see null.
            var observer = Interlocked.Exchange(ref _observer, null);
            if (observer != null)
                _subject.Unsubscribe(observer);
        }
    }
}
