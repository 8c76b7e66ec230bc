using System.Collections.Generic;

namespace Pro.Common.Cache {
    // Values made on first request by GenerateValue and kept until cleared. Thread-safe.
    public abstract class Cache<TKey, TValue> where TKey : notnull {
        protected readonly object SyncRoot = new();
        private readonly Dictionary<TKey, TValue> _values = new();

        public TValue Get(TKey key) {
            lock (SyncRoot) {
                if (TryGetStored(key, out var value))
                    return value;
            }

            var generated = GenerateValue(key);
            lock (SyncRoot) {
                if (TryGetStored(key, out var value))
                    return value;
                Store(key, generated);
                return generated;
            }
        }

        // Only looks; never generates.
        public bool TryGet(TKey key, out TValue value) {
            lock (SyncRoot)
                return TryGetStored(key, out value);
        }

        public void Set(TKey key, TValue value) {
            lock (SyncRoot)
                Store(key, value);
        }

        public void Clear() {
            lock (SyncRoot) {
                _values.Clear();
                OnCleared();
            }
        }

        protected abstract TValue GenerateValue(TKey target);

        // Called under SyncRoot.
        protected virtual bool TryGetStored(TKey key, out TValue value) => _values.TryGetValue(key, out value!);

        protected virtual void Store(TKey key, TValue value) => _values[key] = value;

        protected virtual void Remove(TKey key) => _values.Remove(key);

        protected virtual void OnCleared() { }
    }
}
