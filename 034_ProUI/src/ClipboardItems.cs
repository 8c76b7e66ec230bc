using System.Collections.Generic;
using Pro.Common.Collections;
using Pro.Common.Components;

namespace Pro.UI;

public class ClipboardItems<T>
	where T : ICloneable<T>
{

	private readonly T[] _items;

	private readonly Func<T, T> _clone = static i => i.Clone();

	public T[] PasteableItems => [.. _items.Collect(_clone)];

	public ClipboardItems(IEnumerable<T> items) => _items = [.. items.Collect(static i => i.Clone())];

	/// <summary>Copies with <paramref name="clone"/> (both when copied and when pasted); null clones with Clone().</summary>
	public ClipboardItems(IEnumerable<T> items, Func<T, T>? clone)
	{
		if (clone != null)
			_clone = clone;
		_items = [.. items.Collect(_clone)];
	}

}
