using System.Collections.Generic;

namespace Pro.Common.Cache {
    // A cache holding at most `capacity` values; the least recently used goes first.
    public abstract class LimitCache<TKey, TValue> : Cache<TKey, TValue> where TKey : notnull {
        private readonly int _capacity;
        private readonly LinkedList<TKey> _order = new();
        private readonly Dictionary<TKey, LinkedListNode<TKey>> _nodes = new();

        protected LimitCache(int capacity) {
            _capacity = capacity;
        }

        protected override bool TryGetStored(TKey key, out TValue value) {
            if (!base.TryGetStored(key, out value))
                return false;
            Touch(key);
            return true;
        }

        protected override void Store(TKey key, TValue value) {
            base.Store(key, value);
            Touch(key);
            while (_order.Count > _capacity) {
                var oldest = _order.First!.Value;
                _order.RemoveFirst();
                _nodes.Remove(oldest);
                base.Remove(oldest);
            }
        }

        protected override void OnCleared() {
            _order.Clear();
            _nodes.Clear();
        }

        private void Touch(TKey key) {
            if (_nodes.TryGetValue(key, out var node))
                _order.Remove(node);
            _nodes[key] = _order.AddLast(key);
        }
    }
}
