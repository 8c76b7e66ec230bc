/*
 * Wraps a disposable in an entry that is added to a shared collection, and returns a separate
 * registration handle. Disposing the entry, or disposing through the handle, disposes the inner
 * object at most once, which the _claimed flag ensures. Only the handle also removes the entry
 * from the collection.
 */
namespace Pro.Entity;

/// <summary>
/// Tears one disposable out of its creator's cleanup set without losing idempotency.
/// </summary>
internal sealed class LinkedDisposableEntry : IDisposable
{
    private readonly System.Collections.Generic.ICollection<IDisposable> _linked;
    private readonly IDisposable _disposable;
    /// <summary>
    /// Starts at 0; the first Dispose flips it to 1 with Interlocked.Exchange, and every later call
    /// sees 1 and skips disposal.
    /// </summary>
    private int _claimed;

    private LinkedDisposableEntry(System.Collections.Generic.ICollection<IDisposable> linked, IDisposable disposable)
    {
        _linked = linked;
        _disposable = disposable;
    }

    public static IDisposable Register(System.Collections.Generic.ICollection<IDisposable> linked, IDisposable disposable)
    {
        var entry = new LinkedDisposableEntry(linked, disposable);
        linked.Add(entry);
        return new Registration(entry);
    }

    public void Dispose()
    {
        if (Interlocked.Exchange(ref _claimed, 1) == 0)
        {
            _disposable.Dispose();
        }
    }

    private void Release()
    {
        Dispose();
        _linked.Remove(this);
    }

    private sealed class Registration(LinkedDisposableEntry entry) : IDisposable
    {
        public void Dispose()
        {
            entry.Release();
        }
    }
}
