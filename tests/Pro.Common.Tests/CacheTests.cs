/*
 * Tests the two caches. LimitCache calls GenerateValue only on a miss and evicts the least
 * recently used entry when full. AsyncCache reads the time from an injected clock, so entries can
 * be aged without waiting, and it keeps failed loads out of the cache.
 */
using Pro.Common.Cache;
using Pro.Common.Cache.AsyncCache;

namespace Pro.Common.Tests;

public class CacheTests {
    private sealed class CountingCache : LimitCache<int, string> {
        public int Generated;

        /// <summary>
        /// The capacity of 2 makes the third distinct key evict an entry.
        /// </summary>
        public CountingCache() : base(2) { }

        protected override string GenerateValue(int target) {
            Generated++;
            return $"v{target}";
        }
    }

    [Fact]
    public void LimitCacheEvictsLeastRecentlyUsed() {
        var cache = new CountingCache();
        cache.Get(1);
        cache.Get(2);
        cache.Get(1);      // 1 is now the most recent
        cache.Get(3);      // evicts 2

        // TryGet only looks entries up and generates nothing. The Generated count of 3 covers the
        // misses for 1, 2 and 3, and Get(3) is a hit.
        Assert.True(cache.TryGet(1, out _));
        Assert.False(cache.TryGet(2, out _));
        Assert.Equal("v3", cache.Get(3));
        Assert.Equal(3, cache.Generated);
    }

    [Fact]
    public async Task AsyncCacheExpiresEntriesAndRetriesFailures() {
        var now = TimeSpan.Zero;
        // The lambda reads now each time it is called, so changing the variable moves the cache's
        // clock.
        var cache = new AsyncCache<string, int>(10, TimeSpan.FromMinutes(1), () => now);
        int calls = 0;
        Func<string, Task<int>> load = _ => Task.FromResult(++calls);

        Assert.Equal(1, await cache.GetOrAddAsync("a", load));
        now = TimeSpan.FromSeconds(59);
        Assert.Equal(1, await cache.GetOrAddAsync("a", load));
        now = TimeSpan.FromSeconds(61);
        // At 61 seconds the entry is older than the one-minute lifetime, so load runs again and
        // returns 2.
        Assert.Equal(2, await cache.GetOrAddAsync("a", load));

        await Assert.ThrowsAsync<InvalidOperationException>(() => cache.GetOrAddAsync("b", _ => Task.FromException<int>(new InvalidOperationException())));
        // The failed load for "b" was not cached, so this call loads again, and calls becomes 3.
        Assert.Equal(3, await cache.GetOrAddAsync("b", load));
    }
}
