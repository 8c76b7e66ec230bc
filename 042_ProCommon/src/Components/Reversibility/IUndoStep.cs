namespace Pro.Common.Components.Reversibility;

/// <summary>One recorded change of an undo entry: replayed backwards by Undo and forwards by Redo.</summary>
public interface IUndoStep
{
    /// <summary>Undoes the change; false when the step refuses to replay.</summary>
    Task<bool> UndoAsync();

    /// <summary>Redoes the change; false when the step refuses to replay.</summary>
    Task<bool> RedoAsync();

    /// <summary>Whether the step acts on <paramref name="target"/>.</summary>
    bool References(object target);
}
