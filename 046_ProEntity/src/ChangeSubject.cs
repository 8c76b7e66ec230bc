/*
 * Holds a current value and pushes each published value to its subscribers, and replays the
 * current value to new subscribers unless replays is false. The observer list is an array that is
 * replaced as a whole under the lock, so Publish and Complete take a snapshot and call observers
 * outside the lock. After Complete, Publish does nothing and a late subscriber receives
 * OnCompleted at once.
 */
using System.Reactive.Disposables;

namespace Pro.Entity;

/// <summary>
/// Minimal multicast subject with behavior-subject replay.
/// </summary>
internal sealed class ChangeSubject<T>(T value, bool replays = true) : IObservable<T>
{
    private readonly Lock _gate = new();

    private T _value = value;
    /// <summary>
    /// Never changed in place: Subscribe and Unsubscribe each build a new array, so a snapshot
    /// taken by Publish stays stable while it is enumerated.
    /// </summary>
    private IObserver<T>[] _observers = [];
    private bool _completed;

    public T Value
    {
        get
        {
            using (_gate.EnterScope())
            {
                return _value;
            }
        }
    }

    public void Publish(T value, IChangeSinkOwner? sink = null)
    {
        IObserver<T>[] observers;
        using (_gate.EnterScope())
        {
            if (_completed)
            {
                return;
            }

            _value = value;
            observers = _observers;
        }

        // The upward sink is told of the change before any observer receives OnNext.
        sink?.NotifyChangeSink();

        foreach (var observer in observers)
        {
            observer.OnNext(value);
        }
    }

    public void Complete()
    {
        IObserver<T>[] observers;
        using (_gate.EnterScope())
        {
            if (_completed)
            {
                return;
            }

            _completed = true;
            observers = _observers;
            _observers = [];
        }

        foreach (var observer in observers)
        {
            observer.OnCompleted();
        }
    }

    public IDisposable Subscribe(IObserver<T> observer)
    {
        using (_gate.EnterScope())
        {
            if (_completed)
            {
                observer.OnCompleted();
                return Disposable.Empty;
            }

            var observers = new IObserver<T>[_observers.Length + 1];
            _observers.CopyTo(observers, 0);
            observers[_observers.Length] = observer;
            _observers = observers;

            if (replays)
            {
                // If the replayed OnNext throws, the observer is removed again before rethrowing,
                // so a failed Subscribe leaves no registration behind.
                try
                {
                    observer.OnNext(_value);
                }
                catch
                {
                    Unsubscribe(observer);
                    throw;
                }
            }
        }

        return new Subscription(this, observer);
    }

    private void Unsubscribe(IObserver<T> observer)
    {
        using (_gate.EnterScope())
        {
            var index = -1;
            for (var i = 0; i < _observers.Length; i++)
            {
                if (ReferenceEquals(_observers[i], observer))
                {
                    index = i;
                    break;
                }
            }

            if (index < 0)
            {
                return;
            }

            // Only the first reference-equal entry is removed, so an observer subscribed twice
            // needs two disposals.
            var observers = new IObserver<T>[_observers.Length - 1];
            Array.Copy(_observers, 0, observers, 0, index);
            Array.Copy(_observers, index + 1, observers, index, _observers.Length - index - 1);
            _observers = observers;
        }
    }

    private sealed class Subscription(ChangeSubject<T> subject, IObserver<T> observer) : IDisposable
    {
        public void Dispose()
        {
            // Exchange nulls the captured subject, so a second Dispose finds null and does
            // nothing.
            Interlocked.Exchange(ref subject, null!)?.Unsubscribe(observer);
        }
    }
}
