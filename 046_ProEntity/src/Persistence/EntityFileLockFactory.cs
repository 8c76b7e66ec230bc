/*
 * Hands out per-file reader and writer locks keyed by file id, and keeps each lock only while
 * someone holds it or is waiting for it. Every entry carries a reference count guarded by
 * _accessLock. The count is raised before acquiring and lowered when the returned handle is
 * disposed or when acquiring throws. The entry is removed once its count drops to zero.
 */
using System.Reactive.Disposables;
using Nito.AsyncEx;

namespace Pro.Entity.Persistence;

public partial class EntityFileLockFactory
{
    private readonly Dictionary<Guid, RefCounted<AsyncReaderWriterLock>> _locks = new();
    private readonly Lock _accessLock = new();

    public IDisposable EnterRead(Guid fileId)
    {
        var rwLock = GetLock(fileId);
        IDisposable key;
        try
        {
            // This synchronous call blocks the thread until the lock is granted. If it throws, the
            // reference taken by GetLock is given back so the entry does not stay in the
            // dictionary.
            key = rwLock.ReaderLock();
        }
        catch
        {
            ReleaseReference(fileId);
            throw;
        }

        return Disposable.Create(() => Unlock(key, fileId));
    }

    public IDisposable EnterWrite(Guid fileId)
    {
        var rwLock = GetLock(fileId);
        IDisposable key;
        try
        {
            key = rwLock.WriterLock();
        }
        catch
        {
            ReleaseReference(fileId);
            throw;
        }

        return Disposable.Create(() => Unlock(key, fileId));
    }

    private AsyncReaderWriterLock GetLock(Guid key)
    {
        using var _ = _accessLock.EnterScope();
        if (_locks.TryGetValue(key, out var existing))
        {
            existing.RefCount++;
            return existing.Value;
        }

        var rwLock = new AsyncReaderWriterLock();
        _locks[key] = new RefCounted<AsyncReaderWriterLock>(rwLock);
        return rwLock;
    }

    private void Unlock(IDisposable key, Guid fileId)
    {
        // The lock is released before the reference is dropped, so the entry is still in the
        // dictionary while the lock is being freed.
        key.Dispose();
        ReleaseReference(fileId);
    }

    private void ReleaseReference(Guid key)
    {
        using var _ = _accessLock.EnterScope();
        var rc = _locks[key];
        if (--rc.RefCount <= 0)
        {
            _locks.Remove(key);
        }
    }
}
