namespace Pro.Common.Components.Reversibility;

/// <summary>
/// One entry of an undo stack: the steps recorded for it, replayed newest first on undo and
/// oldest first on redo. An entry that is not finalized takes the steps of following commits of
/// an equal consecutive action, so e.g. the steps of one drag undo together.
/// </summary>
public class UndoAction
{
    private readonly List<IUndoStep> _steps = new();

    public UndoAction(bool consecutive = true, bool autoFinalize = true, bool isSaveRelevant = true)
    {
        Consecutive = consecutive;
        AutoFinalize = autoFinalize;
        IsSaveRelevant = isSaveRelevant;
    }

    public IUndoStep[] Steps => _steps.ToArray();

    /// <summary>Whether following commits of an equal action may join this entry.</summary>
    internal bool Consecutive { get; }

    /// <summary>Whether the entry is finalized as soon as its commit ends.</summary>
    internal bool AutoFinalize { get; }

    /// <summary>Whether the entry changes the document; one that does not (a selection) is recorded without the stack's Doing notice.</summary>
    public bool IsSaveRelevant { get; }

    /// <summary>A finalized entry takes no more steps from later commits.</summary>
    internal bool IsFinalized { get; private set; }

    public void FinalizeAction() => IsFinalized = true;

    /// <summary>The tag reported by the stack's Doing, Undoing and Redoing events.</summary>
    internal virtual Enum EventTag => null;

    internal void Add(IUndoStep step) => _steps.Add(step);

    internal void AddRange(IEnumerable<IUndoStep> steps) => _steps.AddRange(steps);

    internal int RemoveStepsReferencing(object target) => _steps.RemoveAll(s => s.References(target));

    /// <summary>Whether the steps of <paramref name="next"/> may join this entry.</summary>
    internal bool Takes(UndoAction next) => !IsFinalized && Consecutive && next.Consecutive && IsSameKind(next);

    private protected virtual bool IsSameKind(UndoAction other) => false;

    protected virtual void OnReplayedEveryStep(bool isUndo) { }

    internal async Task<ReplayResult> ReplayAsync(bool isUndo, TimeSpan timeout)
    {
        IUndoStep[] steps = Steps;
        if (isUndo)
            Array.Reverse(steps);
        int completed = 0, refused = 0;
        foreach (IUndoStep step in steps)
        {
            Task<bool> replay = isUndo ? step.UndoAsync() : step.RedoAsync();
            if (await Task.WhenAny(replay, Task.Delay(timeout)) != replay)
                return new ReplayResult(steps.Length, completed, refused, true);
            if (await replay)
                completed++;
            else
                refused++;
        }
        var result = new ReplayResult(steps.Length, completed, refused, false);
        if (result.Succeeded)
            OnReplayedEveryStep(isUndo);
        return result;
    }
}
