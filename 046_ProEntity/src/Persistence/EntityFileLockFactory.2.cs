/*
 * Hands out reader/writer lock scopes keyed by file id. A ReaderWriterLockSlim is created on first
 * request and disposed when its last user releases it. Callers must dispose the returned scope,
 * which exits the lock and drops the reference.
 */
using System.Collections.Concurrent;
using System.Reactive.Disposables;

namespace Pro.Entity.Persistence;

public partial class EntityFileLockFactory : IEntityFileLockFactory
{
    /// <summary>
    /// An entry lives only while RefCount is above zero. For example, two readers of one id raise
    /// the count to 2. The first release brings it to 1 and keeps the lock; the second brings it to
    /// 0, then disposes and removes the lock.
    /// </summary>
    private readonly Dictionary<Guid, RefCounted<ReaderWriterLockSlim>> _locks = new();
    private readonly Lock _accessLock = new Lock();

    public IDisposable EnterRead(Guid fileId)
    {
        var locker = GetLock(fileId);
        try
        {
            locker.EnterReadLock();
            return Disposable.Create(() =>
            {
                UnlockRead(locker, fileId);
            });
        }
        catch
        {
            // If entering throws, the reference taken by GetLock is dropped so the count does not
            // leak.
            ReleaseReference(fileId);
            throw;
        }
    }

    public IDisposable EnterWrite(Guid fileId)
    {
        var locker = GetLock(fileId);
        try
        {
            locker.EnterWriteLock();
            return Disposable.Create(() =>
            {
                UnlockWrite(locker, fileId);
            });
        }
        catch
        {
            ReleaseReference(fileId);
            throw;
        }
    }

    private ReaderWriterLockSlim GetLock(Guid key)
    {
        using (_accessLock.EnterScope())
        {
            if (_locks.TryGetValue(key, out var refCounted))
            {
                // The count rises before the caller waits on the lock, so a waiting caller keeps
                // the lock from being disposed under it.
                refCounted.RefCount++;
                return refCounted.Value;
            }

            var locker = new ReaderWriterLockSlim();
            _locks[key] = new RefCounted<ReaderWriterLockSlim>(locker);
            return locker;
        }
    }
    private void UnlockRead(ReaderWriterLockSlim locker, Guid key)
    {
        locker.ExitReadLock();
        ReleaseReference(key);
    }

    private void UnlockWrite(ReaderWriterLockSlim locker, Guid key)
    {
        locker.ExitWriteLock();
        ReleaseReference(key);
    }

    private void ReleaseReference(Guid key)
    {
        using (_accessLock.EnterScope())
        {
            var refCounted = _locks[key];
            refCounted.RefCount--;
            if (refCounted.RefCount <= 0)
            {
                refCounted.Value.Dispose(); 
                _locks.Remove(key);
            }
        }
    }

    private sealed class RefCounted<T>
    {
        public RefCounted(T value)
        {
            Value = value;
            RefCount = 1;
        }

        public T Value { get; }
        public int RefCount { get; set; }
    }
}
