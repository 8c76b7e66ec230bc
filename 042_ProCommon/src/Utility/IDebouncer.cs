namespace Pro.Common.Utility {
    // Runs its action once, after calls have stopped coming for the debounce interval.
    public interface IDebouncer {
        void Invoke();
    }

    public interface IDebouncer<in T> {
        // The action runs with the last value passed.
        void Invoke(T value);
    }
}
