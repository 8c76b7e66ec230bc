/*
 * Holds stream block signals for the whole account and per item id, and picks the block that
 * applies to an item id or a media action.
 */
using System;
using System.Collections.Generic;
using ProPresenter.DO.Actions;

namespace ProPresenter.DO.APlay;

public sealed class APlaySignals
{
	public IReadOnlyDictionary<string, APlayStreamBlock> ItemBlocks { get; init; } = new Dictionary<string, APlayStreamBlock>(StringComparer.Ordinal);

	public APlayStreamBlock? AccountBlock { get; init; }

	public APlayStreamBlock? BlockFor(string itemId) => APlayStreamBlockExtensions.Strongest(AccountBlock, ItemBlocks.TryGetValue(itemId, out var block) ? block : null);

	/// <summary>
	/// An action without a stream item id falls back to its hand-entered URL, looked up in
	/// ItemBlocks alone, so the account block is ignored there.
	/// </summary>
	public APlayStreamBlock? BlockFor(MediaAction? action) => action?.APlayStreamItemId is { } itemId
		? BlockFor(itemId)
		: action?.HandEnteredStreamUrl is { } url && ItemBlocks.TryGetValue(url, out var block) ? block : null;
}
