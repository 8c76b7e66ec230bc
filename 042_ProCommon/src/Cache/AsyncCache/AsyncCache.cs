using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Pro.Common.Cache.AsyncCache {
    // `now` is any steady clock (time since some start).
    public sealed class AsyncCache<TKey, TValue> : IAsyncCache<TKey, TValue> where TKey : notnull {
        private readonly int _capacity;
        private readonly TimeSpan _timeToLive;
        private readonly Func<TimeSpan> _now;
        private readonly object _lock = new();
        private readonly LinkedList<TKey> _order = new();
        private readonly Dictionary<TKey, (Task<TValue> Value, TimeSpan Added, LinkedListNode<TKey> Node)> _entries = new();

        public AsyncCache(int capacity, TimeSpan timeToLive, Func<TimeSpan> now) {
            _capacity = capacity;
            _timeToLive = timeToLive;
            _now = now;
        }

        public Task<TValue> GetOrAddAsync(TKey key, Func<TKey, Task<TValue>> factory) {
            Task<TValue> task;
            lock (_lock) {
                if (TryGetLive(key, out var cached))
                    return cached;
                task = factory(key);
                Put(key, task);
            }

            return task;
        }

        public void AddOrUpdate(TKey key, TValue value) {
            lock (_lock)
                Put(key, Task.FromResult(value));
        }

        private bool TryGetLive(TKey key, out Task<TValue> value) {
            value = null!;
            if (!_entries.TryGetValue(key, out var entry))
                return false;
            // An expired entry, or a failed load, is not served: the next request loads again.
            if (entry.Value.IsFaulted || entry.Value.IsCanceled || _timeToLive > TimeSpan.Zero && _now() - entry.Added >= _timeToLive) {
                Drop(key);
                return false;
            }

            _order.Remove(entry.Node);
            _order.AddLast(entry.Node);
            value = entry.Value;
            return true;
        }

        private void Put(TKey key, Task<TValue> value) {
            if (_entries.ContainsKey(key))
                Drop(key);
            _entries[key] = (value, _now(), _order.AddLast(key));
            while (_entries.Count > Math.Max(1, _capacity))
                Drop(_order.First!.Value);
        }

        private void Drop(TKey key) {
            _order.Remove(_entries[key].Node);
            _entries.Remove(key);
        }
    }
}
