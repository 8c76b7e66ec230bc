using System;
using System.Threading.Tasks;

namespace Pro.Common.Cache.AsyncCache {
    public interface IAsyncCache<TKey, TValue> where TKey : notnull {
        // The cached value, else the one `factory` makes (one call per key at a time).
        Task<TValue> GetOrAddAsync(TKey key, Func<TKey, Task<TValue>> factory);

        void AddOrUpdate(TKey key, TValue value);
    }
}
