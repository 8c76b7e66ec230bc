/*
 * Enters a write lock with zero timeout, throwing if any reader or writer holds it, and releases
 * it in Dispose.
 */
using System;
using System.Threading;

namespace ProPresenter.UI.ErrorHandling;

public sealed class WriteLock : IDisposable
{
	public WriteLock(ReaderWriterLockSlim @lock)
	{
		_lock = @lock;

		if (!_lock.TryEnterWriteLock(0))
		{
			throw new Exception("Attempting to write to a list that is currently read from");
		}
	}

	private readonly ReaderWriterLockSlim _lock;

	public void Dispose()
	{
		_lock.ExitWriteLock();
	}
}
