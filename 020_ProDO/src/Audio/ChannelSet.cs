using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Pro.DO.Audio;

/// <summary>
/// Fixed-order channel list. Indexes always equal array positions.
/// </summary>
public class ChannelSet<T> : IEnumerable<T>, IEnumerable, INotifyCollectionChanged where T : IChannel, new()
{
	private T[] _channels = Array.Empty<T>();

	public T this[int index] => _channels[index];

	public int ChannelCount => _channels.Length;

	public event Action? SizeChanged;

	public event NotifyCollectionChangedEventHandler? CollectionChanged;

	public void Resize(int size)
	{
		int num = _channels.Length;
		// Shrinking drops the trailing channels. Growing keeps existing channels and adds new ones
		// with Index set to their position, e.g. 2→4 adds indexes 2 and 3.
		Array.Resize(ref _channels, size);
		for (int i = num; i < size; i++)
		{
			_channels[i] = new T
			{
				Index = i
			};
		}
		if (num != size)
		{
			this.SizeChanged?.Invoke();
			// Reset is raised because a resize may add or remove several items at once.
			this.CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}
	}

	public IEnumerator<T> GetEnumerator()
	{
		return ((IEnumerable<T>)_channels).GetEnumerator();
	}

	IEnumerator IEnumerable.GetEnumerator()
	{
		return ((IEnumerable<T>)_channels).GetEnumerator();
	}
}
