using System;
using System.ComponentModel;

namespace CloudSyncApp.BusinessLogicLayer
{
    #region BackgroundWorkerPoolThread

    /// <summary>
    /// Wraps one BackgroundWorker that runs one Worker per run and restarts itself while the pool
    /// reports work.
    /// </summary>
    internal class BackgroundWorkerPoolThread
    {
        #region fields

        private BackgroundWorker _backgroundWorker;

        /// <summary>
        /// Static, so Restart is serialized across all threads of every pool, keeping the busy
        /// check and RunWorkerAsync together.
        /// </summary>
        private static volatile object _lockObject = new object();

        internal event EventHandler<Worker> OnWorkerComplete;

        /// <summary>
        /// Holds the item of the current run so the completion handler can report it; null when the
        /// queue was empty.
        /// </summary>
        private Worker worker;

        private Func<Worker> _getWorker;

        private Func<bool> _workAvailable;
        #endregion

        # region property

        public bool IsBusy
        {
            get
            {
                return _backgroundWorker.IsBusy;
            }
        }
        # endregion

        #region constructor
        // callback function for getting worker and checking whether work is available
        public BackgroundWorkerPoolThread(Func<Worker> getWork, Func<bool> workAvailable)
        {
            _getWorker = getWork;
            _workAvailable = workAvailable;
            _backgroundWorker = new BackgroundWorker();
            _backgroundWorker.DoWork +=new DoWorkEventHandler(Worker_DoWork);
            _backgroundWorker.RunWorkerCompleted +=new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
        }
        #endregion

        public void Poke()
        {
            Restart();
        }

        #region events

        /// <summary>
        /// This is the actual thread which does the work.
        /// </summary>
        private void Worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the background thread; an empty queue or a null Work leaves the run empty.
            worker = _getWorker();
            if (worker != null && worker.Work != null)
            {
                worker.Work(); // work assigned to the thread
            }
        }

        /// <summary>
        /// This thread ends when work has completed.
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Exceptions from Work end up in e.Error and are not checked, so a failed item is
            // still reported as complete.
            if (worker != null && OnWorkerComplete != null)
            {
                OnWorkerComplete(sender, worker);
            }

            // Chains straight to the next queued item without waiting for another Poke.
            Restart();
        }
        #endregion

        /// <summary>
        /// This method restarts the thread.
        /// </summary>
        private void Restart()
        {
            lock (_lockObject)
            {
                // start thread only when there is some work and current thread is free
                if (!_backgroundWorker.IsBusy && _workAvailable())
                {
                    _backgroundWorker.RunWorkerAsync();
                }
            }
        }
    }
    #endregion
}
