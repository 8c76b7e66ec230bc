/*
 * Maps a stream block to the actions offered for it, and merges two optional blocks by keeping the
 * one with the higher precedence.
 */
using System.Collections.Generic;

namespace ProPresenter.DO.APlay;

public static class APlayStreamBlockExtensions
{
	public static IReadOnlyList<APlayStreamBlockAction> Actions(this APlayStreamBlock block) => block switch {
		APlayStreamBlock.LoginRequired => [APlayStreamBlockAction.LogIn],
		APlayStreamBlock.Unavailable => [APlayStreamBlockAction.OpenAPlay, APlayStreamBlockAction.Retry],
		_ => [APlayStreamBlockAction.Retry],
	};

	public static APlayStreamBlock? Strongest(APlayStreamBlock? first, APlayStreamBlock? second)
	{
		if (first is null) {
			return second;
		}
		if (second is null) {
			return first;
		}
		// A tie keeps first; for example, Unavailable (1) against LoginRequired (2) gives 1 < 2,
		// so LoginRequired is returned.
		return Precedence(first.Value) < Precedence(second.Value) ? second : first;
	}

	private static int Precedence(APlayStreamBlock block) => block switch {
		APlayStreamBlock.LoginRequired => 2,
		APlayStreamBlock.Unavailable => 1,
		_ => 0,
	};
}
