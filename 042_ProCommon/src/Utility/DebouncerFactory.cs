/*
 * Debounces calls. Each Invoke stores the latest value and re-arms a one-shot timer. When the
 * timer fires, the action runs with that value on the timer's thread, or is posted to a captured
 * synchronization context. One lock guards the value and the timer.
 */
using System;
using System.Threading;

namespace Pro.Common.Utility {
    public sealed class DebouncerFactory : IDebouncerFactory {
        /// <summary>
        /// With no context, the action runs on a thread-pool timer thread.
        /// </summary>
        public IDebouncer<T> Create<T>(Action<T> action, double milliseconds) => new Debouncer<T>(action, milliseconds, null);

        /// <summary>
        /// Captures SynchronizationContext.Current at creation. If it is null, this behaves like
        /// Create.
        /// </summary>
        public IDebouncer<T> CreateDispatched<T>(Action<T> action, double milliseconds) =>
            new Debouncer<T>(action, milliseconds, SynchronizationContext.Current);

        /// <summary>
        /// The parameterless action is wrapped so the stored value is ignored.
        /// </summary>
        public IDebouncer CreateDispatched(Action action, double milliseconds) =>
            new Debouncer<object?>(_ => action(), milliseconds, SynchronizationContext.Current);
    }

    public sealed class Debouncer<T> : IDebouncer<T>, IDebouncer, IDisposable {
        private readonly Action<T> _action;
        private readonly TimeSpan _delay;
        private readonly SynchronizationContext? _context;
        private readonly Timer _timer;
        private readonly object _lock = new();
        private T _value = default!;

        public Debouncer(Action<T> action, double milliseconds, SynchronizationContext? context) {
            _action = action;
            _delay = TimeSpan.FromMilliseconds(milliseconds);
            _context = context;
            // Made without a due time, so the timer never fires until Invoke calls Change.
            _timer = new Timer(_ => Fire());
        }

        public void Invoke(T value) {
            lock (_lock) {
                _value = value;
                // Each call restarts the full delay with no period. With a 300 ms delay and calls
                // 100 ms apart, the action runs once, 300 ms after the last call.
                _timer.Change(_delay, Timeout.InfiniteTimeSpan);
            }
        }

        public void Invoke(T value, bool immediately) {
            if (!immediately) {
                Invoke(value);
                return;
            }
            lock (_lock) {
                _value = value;
                // Cancels the pending wait before running right away.
                _timer.Change(Timeout.InfiniteTimeSpan, Timeout.InfiniteTimeSpan);
            }
            Fire();
        }

        public void Invoke() => Invoke(default!);

        public void Dispose() => _timer.Dispose();

        private void Fire() {
            T value;
            // Copies the value under the lock so a later Invoke cannot change what this run
            // receives.
            lock (_lock)
                value = _value;

            if (_context != null)
                _context.Post(_ => _action(value), null);
            else
                _action(value);
        }
    }
}
