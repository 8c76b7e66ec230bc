/*
 * Gives an import a token that is cancelled by the caller's token or by a workspace change, and
 * makes that change wait until the scope is disposed.
 */
using Pro.DO;

namespace ProPresenter.Controller.Automation;

/// <summary>Cancels an in-flight import when ProPresenter changes libraries.</summary>
public sealed class AutomationImportScope : IDisposable
{
  private readonly CancellationTokenSource _cancelled;
  private readonly IDisposable _registration;
  private bool _disposed;
  private readonly Lock _gate = new();
  private readonly TaskCompletionSource _settled = new(TaskCreationOptions.RunContinuationsAsynchronously);

  public AutomationImportScope(IWorkspacePathProvider workspace, CancellationToken cancellationToken)
  {
    _cancelled = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
    CancellationToken = _cancelled.Token;
    _registration = workspace.RegisterChange(PrepareSwitchAsync, _ => { });
  }

  public CancellationToken CancellationToken { get; }

  private Task PrepareSwitchAsync()
  {
    lock (_gate)
    {
      // The gate stops Cancel from running on a token source that Dispose has already disposed.
      if (!_disposed) { _cancelled.Cancel(); }
      return _settled.Task;
    }
  }

  public void Dispose()
  {
    lock (_gate)
    {
      if (_disposed) { return; }
      _disposed = true;
      // Completing the task releases any pending library switch; its continuations run
      // asynchronously, outside this lock.
      _settled.TrySetResult();
      _registration.Dispose();
      _cancelled.Dispose();
    }
  }
}
