using System;
using Pro.Common.Components.Reversibility;
using Pro.Localization;

namespace ProPresenter.ViewModels;

/// <summary>
/// Centralizes the user-facing signaling for an Undo/Redo replay outcome:
/// <list type="number">
///   <item>Timed out → the undo is not applied →
///         <c>UNDO_FAILED_message</c>/<c>REDO_FAILED_message</c>.</item>
///   <item>Partially applied (the entry was discarded)
///         → <c>UNDO_STEP_PARTIALLY_REFUSED_message</c>.</item>
///   <item>Fully applied → silent, no failure signal.</item>
/// </list>
/// </summary>
public static class UndoReplayReport
{
    /// <summary>
    /// The partial refusal notice content: the localized key plus its two
    /// format arguments, the refused steps and the total steps.
    /// </summary>
    public static (string Key, int Refused, int Total) PartiallyRefusedNotice(ReplayResult result)
    {
        // Kept separate from the localized text so callers can read the key and counts without
        // formatting.
        return ("UNDO_STEP_PARTIALLY_REFUSED_message", result.RefusedSteps, result.TotalSteps);
    }

    /// <summary>The localized failure key for an undo (<see langword="true"/>)
    /// or redo (<see langword="false"/>).</summary>
    public static string FailureKey(bool isUndo) => isUndo ? "UNDO_FAILED_message" : "REDO_FAILED_message";

    /// <summary>
    /// The localized message to surface for a replay, or
    /// <see langword="null"/> for a fully applied one (no signal).
    /// </summary>
    /// <param name="isUndo">
    /// <see langword="true"/> for undo, <see langword="false"/> for redo.
    /// </param>
    /// <param name="result">The replay outcome.</param>
    /// <returns>
    /// The localized message, or <see langword="null"/> when
    /// <paramref name="result" /> indicates a clean full apply.
    /// </returns>
    public static string? For(bool isUndo, ReplayResult result)
    {
        // A replay that did not time out signals only when its entry was discarded; a clean full
        // apply returns null so no message is shown.
        if (!result.TimedOut)
        {
            return result.EntryDiscarded ? PartiallyRefused(result) : null;
        }

        // A timeout always yields the failure message, even when nothing was refused.
        return ForFailure(isUndo, result);
    }

    /// <summary>
    /// The localized message for a replay that timed out: the not applied
    /// failure, plus the partially-refused notice when the entry was also
    /// discarded.
    /// </summary>
    /// <param name="isUndo">
    /// <see langword="true"/> for undo, <see langword="false"/> for redo.
    /// </param>
    /// <param name="result">The timed-out replay outcome.</param>
    /// <returns>The localized message.</returns>
    public static string ForFailure(bool isUndo, ReplayResult result)
    {
        var base_ = LocalizedStrings.Get(FailureKey(isUndo));
        // When a timed-out replay also discarded its entry, both messages are joined on separate
        // lines, failure first.
        return result.EntryDiscarded
            ? base_ + Environment.NewLine + PartiallyRefused(result)
            : base_;
    }

    private static string PartiallyRefused(ReplayResult result)
    {
        // Arguments go in refused-then-total order, matching the notice tuple, so the localized
        // format must expect them that way, e.g. 2 of 5 steps refused.
        var (key, refused, total) = PartiallyRefusedNotice(result);
        return LocalizedStrings.Get(key, refused, total);
    }
}
