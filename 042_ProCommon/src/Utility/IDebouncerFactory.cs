using System;

namespace Pro.Common.Utility {
    public interface IDebouncerFactory {
        IDebouncer<T> Create<T>(Action<T> action, double milliseconds);

        // The action runs on the synchronization context (the UI thread) the debouncer was made on.
        IDebouncer<T> CreateDispatched<T>(Action<T> action, double milliseconds);

        IDebouncer CreateDispatched(Action action, double milliseconds);
    }
}
