using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using Pro.Common.Logging;

namespace ProPresenter.Continuation;
public sealed class AppContinuationService : IAppContinuationService
{
    /// <summary>
    /// ConcurrentBag gives no enumeration order, so registered processes start in no set order.
    /// </summary>
    private readonly ConcurrentBag<String> _continuations = [];

    public void Add(String continuationProcess)
    {
        Log.Info("Registering \"{0}\" to be run just before the app terminates", continuationProcess);
        _continuations.Add(continuationProcess);
    }

    //Run any registered processes.
    //This is done just before the application terminates, so one app
    //can end and hand over to another.
    public void Run()
    {
        try
        {
            foreach (String item in _continuations)
            {
                try
                {
                    // With shell execute, the item can be anything the shell can open. A failure
                    // is swallowed so the remaining items still start.
                    Process.Start(new ProcessStartInfo(item) { UseShellExecute = true });
                }
                catch
                {
                }
            }
        }
        catch
        {
        }
    }
}
