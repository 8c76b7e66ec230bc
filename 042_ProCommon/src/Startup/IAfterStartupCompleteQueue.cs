namespace Pro.Common.Startup;

/// <summary>
/// Holds work until the application's start, and every step added with <see cref="AddStartup"/>,
/// has completed.
/// </summary>
public interface IAfterStartupCompleteQueue
{
    /// <summary>Runs the action once startup is complete: at once when it already is.</summary>
    void Enqueue(Action action);

    /// <summary>Adds a startup step that must complete before queued work runs.</summary>
    void AddStartup();

    /// <summary>Completes one startup step; completing the last runs the queued work.</summary>
    void CompleteStartup();

    /// <summary>Drops the queued work and runs none enqueued later.</summary>
    void Cancel();
}
