/*
 * An IUndoStep whose undo and redo are delegates supplied by the caller, together with the objects
 * it reports as referenced.
 */
namespace Pro.Common.Components.Reversibility;

/// <summary>A step replayed by two callbacks, one for undo and one for redo.</summary>
public class CallbackStep : IUndoStep
{
    private readonly Func<Task<bool>> _undo;
    private readonly Func<Task<bool>> _redo;
    private readonly object[] _targets;

    /// <summary>
    /// Uses no-op callbacks and an empty target list, so the base References never finds a match.
    /// </summary>
    protected CallbackStep() : this(() => { }, () => { }) { }

    /// <summary>
    /// Synchronous actions are wrapped in tasks that always report success.
    /// </summary>
    public CallbackStep(Action undo, Action redo, params object[] targets)
        : this(() => { undo(); return Task.FromResult(true); }, () => { redo(); return Task.FromResult(true); }, targets) { }

    public CallbackStep(Func<Task<bool>> undo, Func<Task<bool>> redo, params object[] targets)
    {
        _undo = undo;
        _redo = redo;
        _targets = targets ?? [];
    }

    public Task<bool> UndoAsync() => _undo();

    public Task<bool> RedoAsync() => _redo();

    /// <summary>
    /// Matches a target by identity. If a stored target is a non-string sequence, it also matches
    /// by identity with any of its elements.
    /// </summary>
    public virtual bool References(object target)
        => _targets.Any(t => ReferenceEquals(t, target)
            || (t is System.Collections.IEnumerable items && t is not string && items.Cast<object>().Any(i => ReferenceEquals(i, target))));
}
