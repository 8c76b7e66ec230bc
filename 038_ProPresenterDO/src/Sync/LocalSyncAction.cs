/*
 * Runs a local sync step on the shared worker pool and reports its result on the dispatcher of the
 * thread that called Execute. Execute raises ActionExecuted synchronously first, then queues the
 * work function, and passes its boolean outcome, with the action, to the post callback.
 */
using Pro.Common.Background;
using System;
using System.Windows.Threading;

namespace ProPresenter.DO.Sync
{
    public class LocalSyncAction : ISyncAction
    {
        private readonly Func<bool> _syncAction;
        private readonly Action<LocalSyncAction, bool> _postAction;

        public SyncActionType Type { get; private set; }

        public string Filename { get; private set; }

        public LocalSyncAction(SyncActionType type, string filename, Func<bool> syncAction, Action<LocalSyncAction, bool> postAction)
        {
            Type = type;
            Filename = filename;
            _syncAction = syncAction;
            _postAction = postAction;
        }

        public event Action<LocalSyncAction> ActionExecuted;

        public void Execute()
        {
            ActionExecuted?.Invoke(this);

            // Captured before queuing, because inside the job CurrentDispatcher would belong to
            // the worker thread.
            var mainDispatcher = Dispatcher.CurrentDispatcher;
            SharedWorkerPool.Queue.AddJob(new CallbackJob(() =>
            {
                // A missing work function counts as failure (false).
                var success = _syncAction?.Invoke() ?? false;
                mainDispatcher.InvokeAsync(() => _postAction?.Invoke(this, success));
            }));
        }
    }
}
