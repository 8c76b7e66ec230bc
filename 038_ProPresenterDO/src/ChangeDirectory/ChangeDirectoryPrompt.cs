using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using Pro.Common.Collections.Concurrency.Locking;
using Pro.Common.Logging;

namespace ProPresenter.DO.ChangeDirectory;

public class ChangeDirectoryPrompt : IChangeDirectoryPrompt
{
  private readonly LockingList<ChangeDirectoryListener> _listeners = [];
  private readonly SemaphoreSlim _turn = new(1, 1);
  private bool _changeCompleted;
  private bool _holdsTurn;

  /// <summary>
  /// Register an action to be called when prompting for a change to the workspace document
  /// </summary>
  /// <param name="listener">The listener to register</param>
  public IDisposable RegisterDelegate(ChangeDirectoryListener listener)
  {
    _listeners.Add(listener);
    // A listener registered after a change has completed is told to rebind at once, so it does not
    // wait for the next change.
    if (_changeCompleted) { listener.Complete(); }
    return Disposable.Create(() => _listeners.Remove(listener));
  }

  /// <summary>
  /// Prompt all registered listeners for a change to the workspace document
  /// This should be done right before you actually create a new workspace document
  /// </summary>
  public async Task PrepareChangeAsync()
  {
    // Changes are serialized: a second PrepareChangeAsync waits here until CompleteChange releases
    // the turn.
    await _turn.WaitAsync();
    _holdsTurn = true;
    // A snapshot is iterated so registrations made during an await do not disturb the loop.
    // Listeners are released one at a time, in registration order.
    foreach (var listener in _listeners.ToList()) { await listener.StartAsync(); }
  }

  /// <summary>
  /// Complete the change to the workspace document
  /// This signals that the workspace is now in a stable state and listeners can now deal with the new state
  /// <br/>
  /// This method should be called as soon as the new workspace document has been created
  /// So everything has a chance to sort of take on the new state at once and the listeners won't have to
  /// worry about it.
  /// </summary>
  /// <exception cref="Exception">The first exception thrown by a listener</exception>
  public void CompleteChange()
  {
    _changeCompleted = true;
    // Every listener is told to rebind before a failure is raised, so one faulty
    // listener cannot leave the others holding a view of the document it is leaving.
    ExceptionDispatchInfo? failure = null;
    foreach (var listener in _listeners)
    {
      try { listener.Complete(); }
      catch (Exception exception) { failure ??= Capture(exception, "rebind"); }
    }
    // Released last: the next change waits until every listener above has rebound.
    if (_holdsTurn) { _holdsTurn = false; _turn.Release(); }
    failure?.Throw();
  }

  private static ExceptionDispatchInfo Capture(Exception exception, string phase)
  {
    Log.Error("Workspace {0} listener failed: {1}", phase, exception);
    return ExceptionDispatchInfo.Capture(exception);
  }
}
