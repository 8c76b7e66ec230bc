using System;
using System.Diagnostics;
using Pro.Common.Concurrency;

namespace Pro.Common.Cache.AsyncCache {
    public sealed class CacheFactory : ICacheFactory {
        private readonly Stopwatch _clock;

        public CacheFactory(IStopwatchFactory stopwatchFactory) {
            _clock = stopwatchFactory.Create();
            _clock.Start();
        }

        public IAsyncCache<TKey, TValue> CreateAsyncCache<TKey, TValue>(int capacity, TimeSpan timeToLive) where TKey : notnull =>
            new AsyncCache<TKey, TValue>(capacity, timeToLive, () => _clock.Elapsed);
    }
}
