/*
 * An array of channels that is replaced with a new one on every change. SizeChanged reports count
 * changes and CollectionChanged notifies list views. Resize creates default channels with their
 * index set, or drops channels from the end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Pro.DO.Audio;

public class ChannelSet<T> : IEnumerable<T>, IEnumerable, INotifyCollectionChanged where T : IChannel, new()
{
	private T[] _channels = Array.Empty<T>();

	public T this[int index] => _channels[index];

	public int ChannelCount => _channels.Length;

	public event Action? SizeChanged;

	public event NotifyCollectionChangedEventHandler? CollectionChanged;

	public void Resize(int size)
	{
		// For example, going from 2 to 4 keeps both channels and creates indexes 2 and 3, while 4
		// to 2 drops the last two. An equal size raises no events.
		int oldSize = _channels.Length;
		Array.Resize(ref _channels, size);
		for (int i = oldSize; i < size; i++)
		{
			_channels[i] = new T
			{
				Index = i
			};
		}
		if (oldSize != size)
		{
			this.SizeChanged?.Invoke();
			this.CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}
	}

	public void Insert(int index, T channel)
	{
		List<T> channels = new List<T>(_channels);
		channels.Insert(index, channel);
		_channels = channels.ToArray();
		this.SizeChanged?.Invoke();
		this.CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, channel, index));
	}

	/// <summary>
	/// The count is unchanged, so only CollectionChanged is raised.
	/// </summary>
	public void Move(int fromIndex, int toIndex)
	{
		List<T> channels = new List<T>(_channels);
		T channel = channels[fromIndex];
		channels.RemoveAt(fromIndex);
		channels.Insert(toIndex, channel);
		_channels = channels.ToArray();
		this.CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Move, channel, toIndex, fromIndex));
	}

	public void RemoveAt(int index)
	{
		List<T> channels = new List<T>(_channels);
		T channel = channels[index];
		channels.RemoveAt(index);
		_channels = channels.ToArray();
		this.SizeChanged?.Invoke();
		this.CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, channel, index));
	}

	/// <summary>
	/// Enumerates the array held at the time of the call; later edits swap in a new array, so a
	/// running enumeration still sees the old contents.
	/// </summary>
	public IEnumerator<T> GetEnumerator()
	{
		return ((IEnumerable<T>)_channels).GetEnumerator();
	}

	IEnumerator IEnumerable.GetEnumerator()
	{
		return ((IEnumerable<T>)_channels).GetEnumerator();
	}
}
