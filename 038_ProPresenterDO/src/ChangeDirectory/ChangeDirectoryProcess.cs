/*
 * Runs one change of the active workspace. Start allows a single run at a time through an
 * interlocked counter. A background task then has the prompt prepare its listeners on the UI
 * dispatcher and activates the new workspace according to the kind of activation. It finishes on
 * the dispatcher by completing the prompt's change. Progress phases go to MigrationProgressChanged
 * listeners, and the outcome goes to Completed listeners and to the Completion task.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Pro.Common.Background;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.CoreApplication.Workspace;
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
using ProPresenter.DO.Workspaces;
using Step = Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.CloudWorkspaceTransfer.Types.Step;

namespace ProPresenter.DO.ChangeDirectory;

public class ChangeDirectoryProcess : IChangeDirectoryProcess
{
  /// <summary>
  /// 0 while idle and 1 while a run is in flight; the finally block of the background work resets
  /// it.
  /// </summary>
  private int _processesRunning = 0;
  private readonly IUiDispatcher _dispatcher;
  private readonly IUiScheduler _uiScheduler;
  private readonly IAsyncExecutor _asyncExecutor;
  private readonly IWorkspaceDocumentOrchestrator _workspaceDocumentOrchestrator;
  private readonly IChangeDirectoryPrompt _changeDirectoryPrompt;
  private readonly WorkspaceActivation? _activation;

  public IWorkspace OldWorkspace { get; }
  public IWorkspace NewWorkspace { get; }
  /// <summary>
  /// RunContinuationsAsynchronously keeps code awaiting Completion from running inline inside
  /// ReportCompleted on the dispatcher thread.
  /// </summary>
  private readonly TaskCompletionSource<WorkspaceChangeOutcome> _completion = new(TaskCreationOptions.RunContinuationsAsynchronously);

  public ChangeDirectoryProcess(IWorkspace newWorkspace, IWorkspace oldWorkspace, IUiDispatcher dispatcher, IUiScheduler uiScheduler, IAsyncExecutor asyncExecutor, IWorkspaceDocumentOrchestrator workspaceDocumentOrchestrator, IChangeDirectoryPrompt changeDirectoryPrompt, WorkspaceActivation? activation = null)
  {
    NewWorkspace = newWorkspace;
    _dispatcher = dispatcher;
    _uiScheduler = uiScheduler;
    _asyncExecutor = asyncExecutor;
    _workspaceDocumentOrchestrator = workspaceDocumentOrchestrator;
    _changeDirectoryPrompt = changeDirectoryPrompt;
    OldWorkspace = oldWorkspace;
    _activation = activation;
  }

  public event Action<IChangeDirectoryProcess>? Started;
  public event Action<WorkspaceMigrationProgress>? MigrationProgressChanged;
  public event Action<(IChangeDirectoryProcess Process, WorkspaceChangeOutcome Outcome)>? Completed;

  public void Start()
  {
    // The counter becomes 1 only if it was 0, so a call made during a run returns at once and
    // Started fires once per run.
    if (Interlocked.CompareExchange(ref _processesRunning, 1, 0) > 0) { return; }
    OnStart();
  }

  protected virtual void OnStart()
  {
    Started?.Invoke(this);
    // Preparing is raised on the caller's thread, before the background work is queued.
    ReportMigrationProgress(WorkspaceMigrationPhase.Preparing);
    _asyncExecutor.ExecuteAsync(async () =>
    {
      try
      {
        ReportMigrationProgress(WorkspaceMigrationPhase.Migrating);
        // False means the prompt's preparation threw and was passed to Crash; no outcome is then
        // reported.
        if (!await TryTearDownAsync()) { return; }
        try
        {
          await ActivateWorkspaceAsync();
          // Finalizing and the completion run through the dispatcher, the same context in which
          // PrepareChangeAsync was invoked.
          await _dispatcher.InvokeAsync(() =>
          {
            ReportMigrationProgress(WorkspaceMigrationPhase.Finalizing);
            DoChangeDirectory(WorkspaceChangeOutcome.Activated, true);
          });
        }
        catch (Pro.CoreApplication.Workspace.WorkspaceRestoredException)
        {
          await _dispatcher.InvokeAsync(() => DoChangeDirectory(WorkspaceChangeOutcome.Restored, true));
        }
        catch (WorkspaceActivationIncompleteException exception)
        {
          Log.Error("Workspace change completed with an unfinished activation: {0}", exception);
          await _dispatcher.InvokeAsync(() => DoChangeDirectory(WorkspaceChangeOutcome.ActivatedIncomplete, true, exception));
        }
        catch (Exception exception)
        {
          // When DoChangeDirectory itself threw, it had already reported an outcome, so this check
          // stops a second report; the exception is rethrown either way.
          if (!_completion.Task.IsCompleted)
          {
            await _dispatcher.InvokeAsync(() => DoChangeDirectory(WorkspaceChangeOutcome.Failed, true, exception));
          }
          throw;
        }
      }
      finally { Interlocked.Decrement(ref _processesRunning); }
    });
  }

  private async Task<bool> TryTearDownAsync()
  {
    try
    {
      // InvokeAsync yields the task that PrepareChangeAsync returned on the dispatcher. The second
      // await waits for every listener's StartAsync, and a null task counts as finished.
      await (await _dispatcher.InvokeAsync(_changeDirectoryPrompt.PrepareChangeAsync) ?? Task.CompletedTask);
      return true;
    }
    catch (Exception e)
    {
      _uiScheduler.Crash(e);
      return false;
    }
  }

  public Task<WorkspaceChangeOutcome> Completion => _completion.Task;

  private async Task ActivateWorkspaceAsync()
  {
    // For a remote activation, Parse is recorded before opening and Activate only after the open
    // succeeds. A null or unmatched activation falls to sending the workspace documents to core.
    switch (_activation)
    {
      case RemoteWorkspaceActivation remote:
        remote.Transfer.Reach(Step.Parse);
        await _workspaceDocumentOrchestrator.OpenRemoteWorkspaceAsync(NewWorkspace, remote.OperationId, remote.CancellationToken);
        remote.Transfer.Reach(Step.Activate);
        break;
      case LocalCopyActivation localCopy:
        await _workspaceDocumentOrchestrator.OpenAsLocalCopyAsync(NewWorkspace, localCopy);
        break;
      case StartFreshActivation startFresh:
        await _workspaceDocumentOrchestrator.StartFreshAsync(NewWorkspace, startFresh);
        break;
      default:
        await _workspaceDocumentOrchestrator.SendWorkspaceDocumentsToCoreAsync(NewWorkspace);
        break;
    }
  }

  protected void DoChangeDirectory(WorkspaceChangeOutcome outcome, bool reloadTornDownState, Exception? failure = null)
  {
    try
    {
      // Listeners rebind before Complete progress and the Completed handlers see the outcome.
      if (reloadTornDownState) { _changeDirectoryPrompt.CompleteChange(); }
      if (outcome is WorkspaceChangeOutcome.Activated or WorkspaceChangeOutcome.ActivatedIncomplete)
      {
        ReportMigrationProgress(WorkspaceMigrationPhase.Complete);
      }
    }
    catch (Exception exception)
    {
      // A throw here still reports the outcome before being rethrown; a Failed outcome faults
      // Completion with the earlier failure in preference to this exception.
      ReportCompleted(outcome, failure ?? exception);
      throw;
    }
    ReportCompleted(outcome, failure);
  }

  private void ReportCompleted(WorkspaceChangeOutcome outcome, Exception? failure)
  {
    // Each handler is invoked on its own, so a throwing handler is logged without stopping the
    // rest or the Completion update.
    foreach (var listener in Completed?.GetInvocationList() ?? [])
    {
      try { ((Action<(IChangeDirectoryProcess Process, WorkspaceChangeOutcome Outcome)>)listener).Invoke((this, outcome)); }
      catch (Exception exception) { Pro.Common.Logging.Log.Error("Workspace change completion handler failed: {0}", exception); }
    }
    if (outcome == WorkspaceChangeOutcome.Failed)
    {
      // The Try calls make any later report a no-op. A Failed outcome without an exception still
      // faults Completion, with an InvalidOperationException naming the new path.
      _completion.TrySetException(failure
        ?? new InvalidOperationException($"Changing to the workspace at '{NewWorkspace.Path}' failed."));
      return;
    }
    _completion.TrySetResult(outcome);
  }

  private void ReportMigrationProgress(WorkspaceMigrationPhase phase)
  {
    // The local copy lets the null check and the loop see the same set of handlers.
    var handlers = MigrationProgressChanged;
    if (handlers is null) { return; }
    // One progress object is shared by every listener for this phase.
    var progress = new WorkspaceMigrationProgress(phase);
    foreach (var listener in handlers.GetInvocationList())
    {
      try { ((Action<WorkspaceMigrationProgress>)listener).Invoke(progress); }
      catch (Exception exception) { Pro.Common.Logging.Log.Error("Workspace migration progress handler failed: {0}", exception); }
    }
  }
}
