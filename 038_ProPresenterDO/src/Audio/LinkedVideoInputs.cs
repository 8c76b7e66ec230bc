// System
using System;
using System.Collections.Generic;
using System.Linq;
using ProPresenter.DO.LiveVideo;

namespace ProPresenter.DO.Audio;

/// <summary>
/// Holds a set of linked video input indices in a list. DataModified is raised only when the
/// contents actually change.
/// </summary>
public class LinkedVideoInputs : ILinkedVideoInputs
{
	private readonly List<int> _linkedInputs = new();

	public int Count => _linkedInputs.Count;

	public bool this[LiveVideoInput? videoInput]
	{
		// A null input maps to -1. The getter then returns false, while the setter reaches Link or
		// Unlink and throws ArgumentOutOfRangeException.
		get => this[videoInput?.Index ?? -1];
		set => this[videoInput?.Index ?? -1] = value;
	}

	public bool this[int index]
	{
		get => IsLinked(index);
		set
		{
			if (value) Link(index);
			else Unlink(index);
		}
	}

	public event Action? DataModified;
	private void OnDataModified() => DataModified?.Invoke();

	/// <summary>
	/// Clearing an already empty set raises no event.
	/// </summary>
	public void Clear()
	{
		if (Count > 0)
		{
			_linkedInputs.Clear();
			OnDataModified();
		}
	}
	public bool IsLinked(LiveVideoInput? videoInput) => IsLinked(videoInput?.Index ?? -1);
	public bool IsLinked(int index) => _linkedInputs.Contains(index);

	public void Link(LiveVideoInput? videoInput) => Link(videoInput?.Index ?? -1);
	/// <summary>
	/// The Contains check keeps the list free of duplicates, so linking twice raises DataModified
	/// only once.
	/// </summary>
	public void Link(int index)
	{
		if (index < 0) throw new ArgumentOutOfRangeException(nameof(index));
		if (!_linkedInputs.Contains(index))
		{
			_linkedInputs.Add(index);
			OnDataModified();
		}
	}

	public void Unlink(LiveVideoInput? videoInput) => Unlink(videoInput?.Index ?? -1);
	public void Unlink(int index)
	{
		if (index < 0) throw new ArgumentOutOfRangeException(nameof(index));
		if (_linkedInputs.Contains(index))
		{
			_linkedInputs.RemoveAll(i => i == index);
			OnDataModified();
		}
	}

	public void ToggleLink(LiveVideoInput? videoInput) => ToggleLink(videoInput?.Index ?? -1);
	public void ToggleLink(int index)
	{
		if (!IsLinked(index)) Link(index);
		else Unlink(index);
	}

	public IEnumerable<uint> Serialize() => _linkedInputs.Select(i => (uint)i);
	/// <summary>
	/// A null sequence leaves the current links untouched. Otherwise the values replace the list as
	/// given, without the range or duplicate checks of Link, and without raising DataModified.
	/// </summary>
	public void Deserialize(IEnumerable<int>? inputs)
	{
		if (inputs is null) return;
		_linkedInputs.Clear();
		_linkedInputs.AddRange(inputs);
	}
}
