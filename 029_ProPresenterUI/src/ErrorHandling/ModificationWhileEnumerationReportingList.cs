/*
 * Wraps a List<T> and guards it with a recursive ReaderWriterLockSlim that is always entered with
 * a zero timeout, so conflicting access throws at once instead of blocking. Each enumerator holds
 * a read lock from creation until disposal. Add, Insert, Remove, RemoveAt and Clear need the write
 * lock, so they throw while any enumeration is open. Contains, IndexOf and CopyTo take a read
 * lock, which fails while a write is in progress.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using System.Threading;

namespace ProPresenter.UI.ErrorHandling;

/// <summary>
/// A list that throws exceptions when clients attempt to write to it while it's being enumerated.
/// </summary>
public class ModificationWhileEnumerationReportingList<T> : IList<T>
{
	public IEnumerator<T> GetEnumerator()
	{
		// The lock action runs inside the LockingEnumerator constructor, so the read lock is taken
		// here rather than on the first MoveNext. It stays held until the enumerator is disposed,
		// which foreach does automatically.
		return new LockingEnumerator(
			_list.GetEnumerator(),
			() =>
			{
				if (!_lock.TryEnterReadLock(0))
				{
					throw new Exception("Attempting to write to a list that is currently read from");
				}
			},
			_lock.ExitReadLock);
	}

	IEnumerator IEnumerable.GetEnumerator()
	{
		return GetEnumerator();
	}

	public void Add(T item)
	{
		using (new WriteLock(_lock))
		{
			_list.Add(item);
		}
	}

	public void Clear()
	{
		using (new WriteLock(_lock))
		{
			_list.Clear();
		}
	}

	public bool Contains(T item)
	{
		using (new ReadLock(_lock))
		{
			return _list.Contains(item);
		}
	}

	public void CopyTo(T[] array, int arrayIndex)
	{
		using (new ReadLock(_lock))
		{
			_list.CopyTo(array, arrayIndex);
		}
	}

	public bool Remove(T item)
	{
		using (new WriteLock(_lock))
		{
			return _list.Remove(item);
		}
	}

	public int Count => _list.Count;

	public bool IsReadOnly => _list.IsReadOnly;

	public int IndexOf(T item)
	{
		using (new ReadLock(_lock))
		{
			return _list.IndexOf(item);
		}
	}

	public void Insert(int index, T item)
	{
		using (new WriteLock(_lock))
		{
			_list.Insert(index, item);
		}
	}

	public void RemoveAt(int index)
	{
		using (new WriteLock(_lock))
		{
			_list.RemoveAt(index);
		}
	}

	public T this[int index]
	{
		get { return _list[index]; }
		set { _list[index] = value; }
	}

	private readonly IList<T> _list = new List<T>();
	/// <summary>
	/// Recursion support lets one thread hold several read locks at once, for example calling
	/// Contains or starting a nested foreach inside an enumeration.
	/// </summary>
	private readonly ReaderWriterLockSlim _lock = new(LockRecursionPolicy.SupportsRecursion);

	private sealed class LockingEnumerator : IEnumerator<T>
	{
		public LockingEnumerator(IEnumerator<T> @base, Action @lock, Action unlock)
		{
			_base = @base;
			_unlock = unlock;
			
			// Runs after the fields are set; if it throws, no enumerator is returned and there is
			// nothing to unlock.
			@lock();
		}
		
		private readonly IEnumerator<T> _base;
		private readonly Action _unlock;

		public T Current
		{
			get { return _base.Current; }
		}

		public void Dispose()
		{
			_base.Dispose();
			// Releases the read lock taken in the constructor, which lets writers in again.
			_unlock();
		}

		object IEnumerator.Current
		{
			get { return ((IEnumerator)_base).Current; }
		}

		public bool MoveNext()
		{
			return _base.MoveNext();
		}

		public void Reset()
		{
			_base.Reset();
		}
	}
}
