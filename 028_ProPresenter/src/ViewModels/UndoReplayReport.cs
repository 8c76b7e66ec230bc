using Pro.Common.Components.Reversibility;
using Pro.Localization;

namespace ProPresenter.ViewModels;

/// <summary>Renders the user-facing text for a Ctrl+Z / Ctrl+Shift+Z replay outcome.
/// Pure (results --> localized strings); the caller decides where each block goes.</summary>
public static class UndoReplayReport
{
	/// <summary>The soft, non-blocking notice shown after the step already applied when part of the
	/// entry was refused -- the <c>*_message</c> body, separate from the localized title.</summary>
	public static (string key, int refused, int total) PartiallyRefusedNotice(ReplayResult result) =>
		("UNDO_STEP_PARTIALLY_REFUSED_message", result.RefusedSteps, result.TotalSteps);

	/// <summary>The main-window <c>*_message</c> body key for an Undo/Redo that didn't run to
	/// completion.
	/// The title lives under the separate <c>*_title</c> key, so the two go into different overloads.</summary>
	public static string FailureKey(bool isUndo) =>
		isUndo ? "UNDO_FAILED_message" : "REDO_FAILED_message";

	/// <summary>The notices to surface for a replay that NEEDS attention -- the hard failure, the soft
	/// partially-refused one, or both -- or <c>null</c> when there's nothing to show (a clean, complete
	/// replay).</summary>
	public static string For(bool isUndo, ReplayResult result)
	{
		// A timeout takes precedence: the failure text is returned, with the refused notice
		// appended inside ForFailure when the entry was also discarded.
		if (result.TimedOut) return ForFailure(isUndo, result);
		if (result.EntryDiscarded) return PartiallyRefused(result);
		// Neither timed out nor discarded, so there is nothing to show.
		return null;
	}

	/// <summary>The hard failure's own dialog body: the standard failure line, plus the partially-refused
	/// notice when some of the entry was also refused.</summary>
	public static string ForFailure(bool isUndo, ReplayResult result)
	{
		string failure = LocalizedStrings.Get(FailureKey(isUndo));
		if (!result.EntryDiscarded) return failure;
		// Failure line first, then the notice on its own line; with 2 of 5 steps refused, the
		// notice is formatted with 2 and 5.
		return failure + System.Environment.NewLine + PartiallyRefused(result);
	}

	private static string PartiallyRefused(ReplayResult result)
	{
		var (key, refused, total) = PartiallyRefusedNotice(result);
		return LocalizedStrings.Get(key, refused, total);
	}
}
