/*
 * Enters a read lock with zero timeout, throwing if a writer holds it, and releases it in Dispose.
 */
using System;
using System.Threading;

namespace ProPresenter.UI.ErrorHandling;

public sealed class ReadLock : IDisposable
{
	public ReadLock(ReaderWriterLockSlim @lock)
	{
		_lock = @lock;

		if (!_lock.TryEnterReadLock(0))
		{
			throw new Exception("Cannot read from a list that is currently written to");
		}
	}
		
	private readonly ReaderWriterLockSlim _lock;

	public void Dispose()
	{
		_lock.ExitReadLock();
	}
}
