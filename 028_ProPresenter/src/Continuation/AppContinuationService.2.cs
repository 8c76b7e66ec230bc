using System.Collections.Concurrent;
using System.Diagnostics;
using Pro.Common.Logging;

namespace ProPresenter.Continuation;

/// <summary>
/// This service allows the application to consolidate continuation tasks, and then run them at once
/// at the last minute before the process exits.
/// </summary>
public sealed class AppContinuationService : IAppContinuationService
{
    /// <summary>
    /// A concurrent bag lets programs be registered from any thread; it gives no ordering, so they
    /// start in no set order.
    /// </summary>
    private readonly ConcurrentBag<string> _continuations = [];

    /// <inheritdoc />
    public void Add(string continuationProcess)
    {
        Log.Info("Registering \"{0}\" to be run just before the app terminates", continuationProcess);
        _continuations.Add(continuationProcess);
    }

    /// <inheritdoc />
    public void Run()
    {
        // Launched through the shell and not waited on.
        try
        {
            // Each start is wrapped on its own so one failing program does not stop the rest, and
            // nothing escapes because this runs as the app exits.
            foreach (var continuation in _continuations)
                try { using var _ = Process.Start(new ProcessStartInfo(continuation) { UseShellExecute = true }); }
                catch { }
        }
        catch { }
    }
}
