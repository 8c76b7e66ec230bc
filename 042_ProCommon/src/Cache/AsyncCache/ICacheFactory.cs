using System;

namespace Pro.Common.Cache.AsyncCache {
    public interface ICacheFactory {
        // At most `capacity` entries (least recently used dropped first), each kept for
        // `timeToLive`; TimeSpan.Zero keeps entries until they are dropped for room.
        IAsyncCache<TKey, TValue> CreateAsyncCache<TKey, TValue>(int capacity, TimeSpan timeToLive) where TKey : notnull;
    }
}
