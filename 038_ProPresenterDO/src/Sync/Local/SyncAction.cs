/*
 * Runs a sync step off the calling thread: the work goes to the shared worker pool at idle
 * priority, and the completion callback is then posted asynchronously to the given dispatcher.
 */
using System;
using System.Windows.Threading;
using Pro.Common.Background;
using Pro.CoreApplication;
namespace ProPresenter.DO.Sync.Local
{
    public class SyncAction : ISyncAction
    {
        public ISyncData Data { get; }

        protected readonly Action _doSync;
        protected readonly Action _completed;
        private readonly Dispatcher _dispatcher;

        public SyncAction(ISyncData data, Action doSync, Action completed, Dispatcher dispatcher)
        {
            Data = data;
            _doSync = doSync;
            _completed = completed;
            _dispatcher = dispatcher;
        }

        public void Execute()
        {
            DoExecute();
        }

        /// <summary>
        /// Overridable so that subclasses can change the scheduling; if doSync throws, the
        /// completion callback is never queued.
        /// </summary>
        protected virtual void DoExecute()
        {
            SharedWorkerPool.Queue.AddJob(() =>
            {
                _doSync?.Invoke();
                _dispatcher.InvokeAsync(() =>
                                         {
                                             _completed?.Invoke();
                                         });
            }, "", JobPriority.Idle);
        }

    }
}
