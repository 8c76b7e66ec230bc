/*
 * Immutable record bundling caller, client, dry-run and undo flags, change id, workspace
 * generation and cancellation token.
 */
using System.Threading;

namespace ProPresenter.Controller.Automation;

/// <summary>
/// An omitted token defaults to CancellationToken.None, so the operation cannot be cancelled.
/// </summary>
public sealed record AutomationNativeContext(
    string Caller,
    string Client,
    bool DryRun,
    bool RecordUndo,
    string UndoLabel,
    string ChangeId,
    ulong WorkspaceGeneration,
    CancellationToken CancellationToken = default);
