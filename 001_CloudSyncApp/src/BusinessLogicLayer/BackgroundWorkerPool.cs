/*
 * Runs queued Worker items on a fixed set of BackgroundWorkerPoolThread objects. Each thread gets
 * GetWork and WorkAvailable as callbacks. QueueWork adds an item under the lock and pokes every
 * thread. An idle thread then starts, takes one item, runs it and asks for more when it finishes,
 * and finished items are passed on through OnWorkerComplete. WorkAvailable also detects when the
 * pool has drained: an empty queue with every thread idle raises WorkPoolEmptyCallback.
 */
using System;
using System.Collections.Generic;

namespace CloudSyncApp.BusinessLogicLayer
{
    # region BackgroundWorkerPool

    internal class BackgroundWorkerPool
    {
        # region fields

        private int _maxWorkers;

        private List<BackgroundWorkerPoolThread> _backgroundWorkers = new List<BackgroundWorkerPoolThread>();

        /// <summary>
        /// FIFO, so items are handed out in the order they were queued.
        /// </summary>
        private Queue<Worker> _workItems = new Queue<Worker>();

        /// <summary>
        /// Static, so every pool instance, such as separate download and upload pools, serialises
        /// on this same object.
        /// </summary>
        private static volatile object _lockObject = new object();

        internal event EventHandler<Worker> OnWorkerComplete;

        /// <summary>
        /// Invoked from inside WorkAvailable while the lock is held, on whichever thread asked.
        /// </summary>
        internal Action WorkPoolEmptyCallback { get; set; }

        #endregion

        #region constructor

        internal BackgroundWorkerPool(int maxWorkers)
        {
            _maxWorkers = maxWorkers;
            // With a maxWorkers of zero or less, no threads are created and queued items are never
            // picked up.
            for (int count = 0; count < maxWorkers; count++)
            {
                BackgroundWorkerPoolThread backgroundWorker = new BackgroundWorkerPoolThread(GetWork, WorkAvailable);
                backgroundWorker.OnWorkerComplete += Workerpool_OnWorkerComplete;
                _backgroundWorkers.Add(backgroundWorker);
            }
        }

        #endregion

        /// <summary>
        /// Called when work is complete
        /// </summary>
        private void Workerpool_OnWorkerComplete(object sender, Worker worker)
        {
            if (OnWorkerComplete != null)
            {
                OnWorkerComplete(sender, worker);
            }
        }

        private Worker GetWork()
        {
            lock (_lockObject)
            {
                Worker worker = null;

                // Returns null when another thread emptied the queue first; Worker_DoWork then
                // skips running anything.
                if (_workItems.Count > 0)
                {
                    worker = _workItems.Dequeue();
                }

                return worker;
            }
        }

        private bool WorkAvailable()
        {
            lock (_lockObject)
            {
                bool workItemAvailable = false;

                if (_workItems.Count > 0)
                {
                    workItemAvailable = true;
                }
                else
                {
                    // Each thread that finishes and finds the queue empty repeats this check, so
                    // the empty callback can fire more than once for one drain.
                    var isAllThreadPoolWorkersAreFree = _backgroundWorkers.TrueForAll(worker => !worker.IsBusy);
                    if (isAllThreadPoolWorkersAreFree)
                    {
                        OnWorkPoolEmpty();
                    }
                }

                return workItemAvailable;
            }
        }

        #region public functions

        /// <summary>
        /// Call this function for asignging thread work
        /// </summary>
        public void QueueWork(Worker worker)
        {
            lock (_lockObject)
            {
                _workItems.Enqueue(worker);
            }

            // Every thread is poked so that any idle one can take the item. Busy threads ignore
            // the poke and look for work again when their current item completes.
            foreach (var worker1 in _backgroundWorkers)
            {
                worker1.Poke();
            }
        }

        public void ClearPool()
        {
            // Only items still waiting are dropped; items a thread has already taken run to the
            // end.
            _workItems.Clear();
        }
        #endregion

        private void OnWorkPoolEmpty()
        {
            if (WorkPoolEmptyCallback != null)
            {
                WorkPoolEmptyCallback();
            }
        }
    }
    # endregion
}
