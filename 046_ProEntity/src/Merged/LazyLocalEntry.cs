/*
 * Keeps one local value for a key. It starts as an unsaved default and is written into a shared
 * entry store the first time it is modified. The state moves from Default to Modified to Stored.
 * When the key leaves the store, it falls back to a fresh default. Join connects the store. A
 * modification made before Join stays Modified until the store first reports a change. Default and
 * Modified values are disposed here, while stored ones belong to the store.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Subjects;

namespace Pro.Entity.Merged;

internal sealed class LazyLocalEntry<TLocal> : IDisposable where TLocal : class, IEntity
{
    private readonly Guid _key;
    private readonly Func<TLocal> _createDefault;
    private readonly Func<TLocal, IObservable<Unit>> _whenModified;
    private readonly BehaviorSubject<TLocal> _current;
    private ILocalEntries<TLocal>? _entries;
    private IDisposable _entriesSubscription = Disposable.Empty;
    private IDisposable _defaultSubscription = Disposable.Empty;
    private State _state = State.Default;
    private bool _disposed;

    public LazyLocalEntry(
        Guid key,
        Func<TLocal> createDefault,
        Func<TLocal, IObservable<Unit>> whenModified
    )
    {
        _key = key;
        _createDefault = createDefault;
        _whenModified = whenModified;
        _current = new(createDefault());
        WatchDefault();
    }

    public TLocal Current => _current.Value;

    public IObservable<TLocal> WhenCurrentChanges => _current;

    public void Join(ILocalEntries<TLocal> entries)
    {
        if (_disposed || ReferenceEquals(_entries, entries))
            return;

        _entriesSubscription.Dispose();
        _entries = entries;
        _entriesSubscription = entries.WhenEntriesChange.Subscribe(_ => Resolve());
    }

    public void RemoveStored()
    {
        // Only a stored value is removed. If the store then reports a change, Resolve finds the
        // key missing and switches to a new default.
        if (!_disposed && _state == State.Stored)
            _entries?.Remove(_key);
    }

    public void Dispose()
    {
        if (_disposed)
            return;

        _disposed = true;
        _entriesSubscription.Dispose();
        _defaultSubscription.Dispose();
        // Stored instances belong to the store, so only an unsaved default or a pending
        // modification is disposed.
        if (_state != State.Stored)
            Current.Dispose();
        _current.OnCompleted();
    }

    private void Resolve()
    {
        if (_disposed || _entries is null)
            return;

        if (_state == State.Modified)
        {
            Store();
            return;
        }

        if (_entries.TryGet(_key, out var local))
        {
            if (!ReferenceEquals(local, Current))
                Replace(local, State.Stored);
            return;
        }

        // The key vanished while stored, so a fresh default takes over. In Default, a missing key
        // changes nothing.
        if (_state == State.Stored)
            Replace(_createDefault(), State.Default);
    }

    private void Store()
    {
        var entries = _entries;
        if (entries is null)
            return;

        var local = Current;
        _defaultSubscription.Dispose();
        // The state is set before calling Store, so a change notification raised during that call
        // resolves as Stored instead of storing again.
        _state = State.Stored;
        entries.Store(_key, local);
        if (!entries.TryGet(_key, out var stored))
            Replace(_createDefault(), State.Default);
        else if (!ReferenceEquals(stored, local))
            Replace(stored, State.Stored);
    }

    private void Replace(TLocal next, State state)
    {
        var previous = Current;
        var previousState = _state;
        _defaultSubscription.Dispose();
        _state = state;
        // A previous value is disposed only when it was owned here and is really being replaced.
        if (previousState != State.Stored && !ReferenceEquals(previous, next))
            previous.Dispose();
        _current.OnNext(next);
        WatchDefault();
    }

    private void WatchDefault()
    {
        _defaultSubscription = Disposable.Empty;
        if (_state != State.Default)
            return;

        bool armed = false;
        _defaultSubscription = _whenModified(
            Current
        ).Subscribe(_ =>
        {
            // Emissions delivered synchronously during Subscribe arrive before armed is set and
            // are ignored, so only later changes count as modifications.
            if (armed)
                OnDefaultModified();
        });
        armed = true;
    }

    private void OnDefaultModified()
    {
        if (_disposed || _state != State.Default)
            return;

        _state = State.Modified;
        Store();
    }

    private enum State
    {
        Default,
        Stored,
        Modified,
    }
}
