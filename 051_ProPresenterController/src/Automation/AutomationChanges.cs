/*
 * Binds the automation undo history to one workspace generation and gates each model change on
 * that workspace still being current. Begin resets the history and raises WorkspaceChanged when
 * the generation moves; Change checks cancellation, readiness, dry run and undo stack before
 * passing the edit to History.Perform.
 */
using Pro.Common.Components.Reversibility;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.Controller.Automation;

public sealed class AutomationChanges(IWorkspaceGenerationProvider workspace)
{
    public AutomationUndoHistory History { get; } = new();
    public ulong? Generation { get; private set; }

    public event Action? WorkspaceChanged;

    public void Begin(AutomationNativeContext context)
    {
        RequireWorkspace(context);
        // Steps recorded for another generation no longer apply, so they are cleared before
        // subscribers hear of the change.
        if (Generation != context.WorkspaceGeneration)
        {
            History.Clear();
            Generation = context.WorkspaceGeneration;
            WorkspaceChanged?.Invoke();
        }
    }

    public void RequireWorkspace(AutomationNativeContext context)
    {
        context.CancellationToken.ThrowIfCancellationRequested();
        if (!workspace.IsReady || workspace.Generation != context.WorkspaceGeneration)
            throw new AutomationException("unavailable", "The workspace changed before the operation completed.");
    }

    public void Change(IUndoStack? stack, AutomationNativeContext context, Action change)
    {
        RequireWorkspace(context);
        if (context.DryRun) throw new InvalidOperationException("A dry run cannot change a model.");
        if (stack is null) throw new AutomationException("unavailable", "This document has not loaded its undo history.");
        History.Perform(stack, context, change);
    }
}
