/*
 * Keeps, per automation change id, a chain of weakly held markers for the undo entries that change
 * recorded, so a later request can undo the whole change by id. Perform wraps a change in a
 * transaction on one undo stack, records it into a NativeUndoAction tied to a marker that links
 * back to the change's earlier marker, and stores that marker under the id. PerformLinked runs the
 * change on a second stack and commits callbacks to the primary stack that undo or redo that
 * second entry. UndoChangeAsync walks the chain newest first, checks per stack that nothing newer
 * sits on top, then undoes each entry; markers learn they were undone or redone through the
 * action's replay hook.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.Components.Reversibility;
using Pro.Localization;

namespace ProPresenter.Controller.Automation;

/// <summary>
/// Remembers the automation mutations that are still on an undo stack.
/// </summary>
public sealed class AutomationUndoHistory
{
    /// <summary>
    /// Holds only the newest marker per change id; older entries of the same change are reached
    /// through its Previous links.
    /// </summary>
    readonly Dictionary<string, ChangeMarker> _changes = new(StringComparer.Ordinal);
    /// <summary>
    /// Weak, so remembering the last stack does not keep it alive; LastStack yields null once it is
    /// collected or after Clear.
    /// </summary>
    WeakReference<IUndoStack> _lastStack;

    public IUndoStack LastStack
        => _lastStack?.TryGetTarget(out var stack) == true ? stack : null;

    public bool HasUndoEntry(string id)
        => _changes.ContainsKey(id);

    public void Clear()
    {
        _changes.Clear();
        _lastStack = null;
    }

    public void Perform(IUndoStack stack, AutomationNativeContext context, Action change)
    {
        context.CancellationToken.ThrowIfCancellationRequested();

        if (context.DryRun)
            throw new InvalidOperationException("A dry run cannot change a model.");
        if (stack.IsRecording || stack.IsReplaying)
        {
            throw new AutomationException("conflict",
                "The document is already changing; try again when it finishes.");
        }

        // Without undo, no marker is stored, so this change can never be undone by id.
        if (!context.RecordUndo)
        {
            // The change still runs inside a transaction, but what it records is discarded.
            var discarded = new UndoAction();
            bool wasIgnoringCommits = stack.IgnoreCommits;
            try
            {
                using var _ = stack.Transaction(discarded);
                change();
            }
            finally
            {
                // Steps caught in the discarded action changed the model with no entry to reverse
                // them, so the whole stack is cleared; the same happens if the stack was ignoring
                // commits before the call.
                if (wasIgnoringCommits || discarded.Steps.Length != 0)
                    stack.Clear();
            }
            return;
        }

        string changeId = context.ChangeId;
        // Null when there is no change id or the id has no earlier entry; the new marker then
        // starts a chain of its own.
        var previousMarker = changeId is not null && _changes.TryGetValue(changeId, out var marker)
            ? marker
            : null;
        // Chain runs newest to oldest, so this finds the change's most recent entry on this same
        // stack.
        var stackMarker = previousMarker?.Chain().FirstOrDefault(entry =>
            entry.Stack.TryGetTarget(out var markedStack) && ReferenceEquals(markedStack, stack));
        // False when that entry was undone or another action is now above it; for example, change
        // X records entry A, an unrelated edit records B, so A is no longer next undo and X's next
        // entry will not follow its own.
        bool startsFromUndone = stackMarker is null
            || (!stackMarker.IsUndone && stackMarker.IsNextUndo(stack));

        // Separate adjacent explicit actions.
        stack.FinalizeNextAction();

        var native = new NativeUndoAction(context.UndoLabel);
        var localMarker = new ChangeMarker(stack, native, context.UndoLabel)
        {
            Previous = previousMarker,
            FollowsOwnEntry = startsFromUndone,
        };
        try
        {
            using var _ = stack.Transaction(native);
            change();
        }
        finally
        {
            // A change that recorded no steps leaves the previous marker registered under the id
            // and does not update the last stack.
            if (native.Steps.Length != 0)
            {
                native.Complete(localMarker);
                _lastStack = new WeakReference<IUndoStack>(stack);
                if (changeId is not null)
                    _changes[changeId] = localMarker;
            }
        }
    }

    public void PerformLinked(IUndoStack primary, IUndoStack secondary, AutomationNativeContext context,
        Action change, params object[] targets)
    {
        // On a single stack the change simply runs in the caller's current transaction, with no
        // extra entry or marker.
        if (ReferenceEquals(primary, secondary))
        {
            change();
            return;
        }

        if (!primary.IsRecording && context.RecordUndo)
            throw new InvalidOperationException("A linked change requires the primary recording transaction.");

        var before = secondary.NextUndoAction;
        try
        {
            // The id is dropped so the secondary entry is not registered under the change; it is
            // reached only through the callbacks committed to the primary stack.
            Perform(secondary, context with { ChangeId = null }, change);
        }
        finally
        {
            var after = secondary.NextUndoAction;
            // Callbacks are committed only when the secondary stack gained a new newest entry.
            if (context.RecordUndo && after is not null && !ReferenceEquals(before, after))
            {
                // Each callback first checks whether the secondary entry is already in the wanted
                // state and reports success, fails if other actions now cover it, and otherwise
                // replays it.
                primary.CommitAsync(
                    async () =>
                    {
                        if (ReferenceEquals(secondary.NextRedoAction, after))
                            return true;
                        if (!ReferenceEquals(secondary.NextUndoAction, after))
                            return false;
                        return (await secondary.UndoAsync()).Succeeded;
                    },
                    async () =>
                    {
                        if (ReferenceEquals(secondary.NextUndoAction, after))
                            return true;
                        if (!ReferenceEquals(secondary.NextRedoAction, after))
                            return false;
                        return (await secondary.RedoAsync()).Succeeded;
                    },
                    [secondary, .. targets]);
            }
        }
    }

    public async Task<UndoChangeResult> UndoChangeAsync(string id, bool dryRun)
    {
        if (!_changes.TryGetValue(id, out var marker))
            throw new AutomationException("not_found", "That change is no longer on the undo stack.");

        var markers = new List<(ChangeMarker Marker, IUndoStack Stack)>();
        // Entries already undone are skipped; the list stays newest first.
        foreach (var candidate in marker.Chain().Where(candidate => !candidate.IsUndone))
        {
            // A collected stack or action, or an action emptied of steps, means the change cannot
            // be fully found.
            if (!candidate.Stack.TryGetTarget(out var candidateStack)
                || !candidate.Action.TryGetTarget(out var candidateAction)
                || candidateAction.Steps.Length == 0)
            {
                throw new AutomationException("not_found",
                    "That change is no longer on the undo stack.");
            }

            markers.Add((candidate, candidateStack));
        }

        if (markers.Count == 0)
            return new UndoChangeResult(marker.Label, null);

        // GroupBy keeps order, so each group is newest first; the newest must be next undo, and
        // every entry except the oldest must sit directly on top of the change's previous one.
        foreach (var group in markers.GroupBy(entry => entry.Stack))
        {
            var chainedMarkers = group.ToArray();
            if (!group.Key.CanUndo
                || !chainedMarkers[0].Marker.IsNextUndo(group.Key)
                || chainedMarkers.Take(chainedMarkers.Length - 1)
                    .Any(entry => !entry.Marker.FollowsOwnEntry))
            {
                throw new AutomationException("conflict",
                    "Later changes are in the way. Undo them first, or use Edit > Undo.");
            }
        }

        // A dry run returns a preview and a null label, having only run the checks.
        if (dryRun)
            return new UndoChangeResult(null, new UndoPreview(marker.Label));

        // Unwind newest-first across the whole change; each entry must still be the next
        // undo of its stack before it is replayed.
        foreach (var (item, stack) in markers)
        {
            // Checked again because each awaited undo can let the stacks change in between.
            if (!item.IsNextUndo(stack))
            {
                throw new AutomationException("conflict",
                    "Later changes are in the way. Undo them first, or use Edit > Undo.");
            }

            RequireReplay(await stack.UndoAsync());
        }

        return new UndoChangeResult(marker.Label, null);
    }

    /// <summary>
    /// Turns a failed replay into a conflict error carrying how many steps completed and whether
    /// the entry was discarded.
    /// </summary>
    public static void RequireReplay(ReplayResult result)
    {
        if (!result.Succeeded)
        {
            throw new AutomationException("conflict", "The change could not be completely reversed.",
                AutomationPayload.Of(new UndoReplayErrorDetails(result.CompletedSteps, result.EntryDiscarded)));
        }
    }

    public static string Label(UndoAction action)
    {
        // `Tag` belongs to `TaggedUndoAction<T>` and has no shared non-generic member,
        // so it is read through reflection.
        object tag = action?.GetType().GetProperty("Tag")?.GetValue(action);
        // An enum tag is localized; any other tag gives its text, and a null action or a type
        // without Tag gives null.
        return tag is Enum enumeration ? LocalizedStrings.Get(enumeration) : tag?.ToString();
    }

    /// <summary>
    /// Refers to its stack and action weakly, so a marker never keeps either alive.
    /// </summary>
    sealed class ChangeMarker
    {
        public ChangeMarker(IUndoStack stack, UndoAction action, string label)
        {
            Stack = new WeakReference<IUndoStack>(stack);
            Action = new WeakReference<UndoAction>(action);
            Label = label;
            FollowsOwnEntry = true;
        }

        public WeakReference<IUndoStack> Stack { get; }
        public WeakReference<UndoAction> Action { get; }
        public string Label { get; }
        public bool IsUndone { get; set; }
        public ChangeMarker Previous { get; init; }

        // True when this entry was recorded directly on top of the change's previous entry
        // on the same stack, or when the change had no entry on that stack yet.
        public bool FollowsOwnEntry { get; init; }

        public IEnumerable<ChangeMarker> Chain()
        {
            for (var marker = this; marker is not null; marker = marker.Previous)
                yield return marker;
        }

        /// <summary>
        /// True only while the action still has steps and is the stack's next undo action.
        /// </summary>
        public bool IsNextUndo(IUndoStack stack)
            => Action.TryGetTarget(out var action) && action.Steps.Length != 0
                && ReferenceEquals(stack.NextUndoAction, action);
    }

    sealed class NativeUndoAction(string label) : TaggedUndoAction<string>(label, false)
    {
        ChangeMarker _marker;

        public void Complete(ChangeMarker marker)
        {
            // The marker is set before finalizing so the replay hook below can update it.
            _marker = marker;
            FinalizeAction();
        }

        /// <summary>
        /// After every step replays, an undo marks the marker undone and a redo marks it not
        /// undone.
        /// </summary>
        protected override void OnReplayedEveryStep(bool isUndo)
        {
            if (_marker is not null)
                _marker.IsUndone = isUndo;
        }
    }
}
