namespace Pro.Common.Utility {
    // Runs its action once, after calls have stopped coming for the debounce interval.
    public interface IDebouncer {
        void Invoke();
    }

    public interface IDebouncer<in T> {
        // The action runs with the last value passed.
        void Invoke(T value);

        // With immediately set, the pending wait is dropped and the action runs now with this value.
        void Invoke(T value, bool immediately);
    }
}
