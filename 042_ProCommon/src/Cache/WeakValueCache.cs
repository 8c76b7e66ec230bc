using System;
using System.Collections.Generic;

namespace Pro.Common.Cache {
    // A cache holding its values weakly: a value no one else holds any more is made again on the
    // next request.
    public abstract class WeakValueCache<TKey, TValue> : Cache<TKey, TValue> where TKey : notnull where TValue : class? {
        private readonly Dictionary<TKey, WeakReference<TValue>> _references = new();

        protected override bool TryGetStored(TKey key, out TValue value) {
            if (_references.TryGetValue(key, out var reference) && reference.TryGetTarget(out var target)) {
                value = target;
                return true;
            }
            value = default!;
            return false;
        }

        protected override void Store(TKey key, TValue value) => _references[key] = new WeakReference<TValue>(value);

        protected override void Remove(TKey key) => _references.Remove(key);

        protected override void OnCleared() => _references.Clear();
    }
}
