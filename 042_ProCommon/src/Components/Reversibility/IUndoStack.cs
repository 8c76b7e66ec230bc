/*
 * Declares an undo history that raises property changes and tells whether it can undo or redo and
 * which UndoAction is next. Steps are accepted through Commit overloads: a ready IUndoStep,
 * undo/redo callbacks, or a target property's old and new values. It replays them through
 * UndoAsync and RedoAsync, which return a ReplayResult. Further members open and close commit
 * groups, start and stop ignoring commits, and drop or clear recorded steps.
 */
using System.ComponentModel;

namespace Pro.Common.Components.Reversibility;

public interface IUndoStack : INotifyPropertyChanged
{
    bool IsRecording { get; }
    bool IsReplaying { get; }
    bool IgnoreCommits { get; }
    bool CanUndo { get; }
    bool CanRedo { get; }
    UndoAction NextUndoAction { get; }
    UndoAction NextRedoAction { get; }

    void Commit(IUndoStep step);
    void Commit(UndoAction action, IUndoStep step, bool autoFinalize = true);
    void Commit(Action undo, Action redo);
    void Commit(UndoAction action, Action undo, Action redo, Action before = null, Action after = null, bool autoFinalize = true);
    void Commit<T>(UndoAction action, object target, string propertyName, T oldValue, T newValue,
        Action before = null, Action after = null, bool autoFinalize = true);
    /// <summary>
    /// Takes the same arguments as CallbackStep's asynchronous constructor.
    /// </summary>
    void CommitAsync(Func<Task<bool>> undo, Func<Task<bool>> redo, params object[] targets);
    void BeginCommit(UndoAction action = null);
    void EndCommit(Action before = null, Action after = null, bool autoFinalize = true, bool canUndoEmpty = false);
    IDisposable Transaction(UndoAction action = null, Action before = null, Action after = null,
        bool isSnapshot = false, bool isReversible = true, bool group = false);
    IDisposable StartIgnoreContext();
    IDisposable StartIgnoreFlowContext();
    void StartIgnoring();
    void StopIgnoring();
    void FinalizeNextAction();
    void RemoveStepsReferencing(object target);
    void Clear();
    Task<ReplayResult> UndoAsync();
    Task<ReplayResult> RedoAsync();
}
