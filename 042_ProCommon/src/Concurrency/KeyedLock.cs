namespace Pro.Common.Concurrency;

/// <summary>
/// A lock per key: Enter blocks while the same key is held, not for other keys. The lock has no
/// thread affinity, so it may be released on another thread after an await.
/// </summary>
public class KeyedLock<TKey> where TKey : notnull
{
    private sealed class Gate
    {
        public readonly SemaphoreSlim Semaphore = new(1, 1);
        public int Users;
    }

    private readonly Dictionary<TKey, Gate> _gates = new();

    /// <summary>Takes the key's lock; disposing the result releases it.</summary>
    public IDisposable Enter(TKey key)
    {
        Gate gate;
        lock (_gates)
        {
            if (!_gates.TryGetValue(key, out gate))
                _gates[key] = gate = new Gate();
            gate.Users++;
        }
        gate.Semaphore.Wait();
        return System.Reactive.Disposables.Disposable.Create(() =>
        {
            gate.Semaphore.Release();
            lock (_gates)
            {
                if (--gate.Users == 0)
                    _gates.Remove(key);
            }
        });
    }
}
