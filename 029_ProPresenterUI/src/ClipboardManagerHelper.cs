namespace ProPresenter.UI;

using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.UI;

/// <summary>
/// Provides helpers for interacting with collections using the clipboard to copy, cut and paste items.
/// </summary>
public static class ClipboardManagerHelper
{
	/// <summary>
	/// Copies a list of items to the clipboard. The items can be pasted into another collection using
	/// <see cref="PasteIntoCollection{T, I}(T, int, System.Func{I, bool}?)"/>.
	/// </summary>
	public static void CopyFromCollection<I>(IEnumerable<I> items, Func<I, I>? clone = null) where I : ICloneable<I> =>
		ClipboardManager.SetData(new ClipboardItems<I>(items, clone));

	/// <summary>
	/// Copies a set of items from a collection and removes them.
	/// </summary>
	public static void CutFromCollection<T, I>(T collection, IEnumerable<I> items) where T : ICutCollection<I> where I: ICloneable<I>
	{
		// Materialized first because CutFrom removes the items; a lazy sequence over the
		// collection would be enumerated again afterwards and could yield different items to copy.
		items = items.ToArray();
		collection.CutFrom(items);
		CopyFromCollection(items);
	}

	/// <summary>
	/// Checks if there are any items in the clipboard of type <typeparamref name="I"/>.
	/// </summary>
	public static bool CanPasteIntoCollection<I>(Func<I, bool>? isPasteable = null) where I : ICloneable<I> =>
		GetPasteableItems(isPasteable).Any();

	/// <summary>
	/// Pastes a set of items of type <typeparamref name="I"/> from the clipboard into a collection implementing the interface <see cref="ICutPasteCollection{T}"/>.
	/// </summary>
	/// <returns>The items that were pasted into the collection.</returns>
	public static IEnumerable<I> PasteIntoCollection<T, I>(T collection, int index, Func<I, bool>? isPasteable = null)
		where T : ICutPasteCollection<I> where I : ICloneable<I>
	{
		// This is a lazy query, so Any, PasteInto and the caller each re-read it and re-run
		// isPasteable.
		var pasteableItems = GetPasteableItems(isPasteable);
		// With nothing pasteable the collection is left untouched and an empty sequence is
		// returned.
		if (pasteableItems.Any())
			collection.PasteInto(pasteableItems, index);
		return pasteableItems;
	}

	/// <summary>
	/// Pastes (copies) a set of items of type <typeparamref name="I"/> in a collection implementing the interface <see cref="ICutPasteCollection{T}"/>.
	/// </summary>
	/// <returns>The items that were pasted into the collection.</returns>
	public static IEnumerable<I> DuplicateIntoCollection<T, I>(T collection, IEnumerable<I> items, int index, Func<I, bool>? isPasteable = null)
		where T : ICutPasteCollection<I> where I : ICloneable<I>
	{
		// Passes the items through ClipboardItems without setting the clipboard, so they go
		// through the same PasteableItems step as a paste; ToArray fixes the result for PasteInto
		// and the caller.
		var pasteableItems = new ClipboardItems<I>(items, null)
			.PasteableItems
			.Where(item => item != null && (isPasteable?.Invoke(item) ?? true))
			.ToArray();
		if (pasteableItems.Any())
			collection.PasteInto(pasteableItems, index);
		return pasteableItems;
	}

	/// <summary>
	/// Gets a set of items of type <typeparamref name="I"/> that are on the clipboard (that were previously copied or cut).
	/// </summary>
	public static IEnumerable<I> GetPasteableItems<I>(Func<I, bool>? isPasteable = null) where I : ICloneable<I> =>
		ClipboardManager.GetData<ClipboardItems<I>>()?.PasteableItems?.Where(item => item != null && (isPasteable?.Invoke(item) ?? true))
			?? Enumerable.Empty<I>();
}
