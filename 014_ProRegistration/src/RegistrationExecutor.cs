/*
 * Runs a registration action on the shared worker pool and posts its result back to the
 * dispatcher's thread.
 */
#region Imports
using System;
using System.Windows.Threading;
using Pro.Common;
using Pro.Common.Background;
#endregion

namespace Pro.Registration
{
    public class RegistrationExecutor : IRegistrationExecutor
    {
        private readonly Dispatcher _dispatcher;

        public RegistrationExecutor(Dispatcher dispatcher)
        {
            _dispatcher = dispatcher;
        }

        public void ExecuteAction(Func<RegistrationResult> action, Action<RegistrationResult> completedCallback)
        {
            SharedWorkerPool.Queue.AddJob(() =>
            {
                var result = action();
                // InvokeAsync queues the callback without waiting for it. If the action throws,
                // this line is never reached and no callback runs.
                _dispatcher.InvokeAsync(() => completedCallback(result));
            });
        }
    }
}
