/*
 * Logs each analytics event as one info line: the name, then its key=value pairs joined by commas.
 * The line is posted asynchronously to a dispatcher, which defaults to the constructing thread's.
 */
namespace ProPresenter.DO.Analytics
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Threading;
    using Pro.Common.Logging;

    public class DebugCallbackHandler : IAnalyticsCallbackHandler
    {
        private readonly Dispatcher _dispatcher;

        public DebugCallbackHandler(Dispatcher dispatcher = null)
        {
            _dispatcher = dispatcher ?? Dispatcher.CurrentDispatcher;
        }

        public void Handle(string name, (string key, string value)[] properties)
        {
            _dispatcher.InvokeAsync(() => {
                // Null properties give just the name, e.g. "Start : ".
                Log.Info($"{name} : {string.Join(",", properties?.Select(p => $"{p.key}={p.value}") ?? Array.Empty<string>())}");
            });
        }
    }
}
