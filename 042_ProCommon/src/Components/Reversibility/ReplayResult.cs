namespace Pro.Common.Components.Reversibility;

/// <summary>
/// The outcome of replaying one undo entry. A step that refuses stops nothing: the remaining steps
/// still run, but the entry is discarded from the stack because it no longer replays whole.
/// </summary>
public sealed record ReplayResult(int TotalSteps, int CompletedSteps, int RefusedSteps, bool TimedOut)
{
    internal static readonly ReplayResult Nothing = new(0, 0, 0, false);

    public bool Succeeded => !TimedOut && RefusedSteps == 0 && CompletedSteps == TotalSteps;

    public bool EntryDiscarded => RefusedSteps > 0 || TimedOut;
}
